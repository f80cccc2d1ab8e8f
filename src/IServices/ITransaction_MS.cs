using SelsaNor_ModelLayer;

namespace IntegrationService.IServices
{
    /// <summary>
    /// Declared partial: its members stand in ITransaction_MS.Operations.cs.
    /// </summary>
    public partial interface ITransaction_MS
    {
    }
}
