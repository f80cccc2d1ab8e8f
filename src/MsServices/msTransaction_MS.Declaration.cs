using System.Web;
using SelsaNor_ModelLayer;
using FileLogger;
using Newtonsoft.Json;
using IntegrationService.IServices;
using IntegratedServices.IServices;

namespace IntegrationService.MsServices
{
    public partial class msTransaction_MS : ITransaction_MS
    {
    }
}
