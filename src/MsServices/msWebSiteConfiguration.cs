/*
 * GetWebSiteUrl serializes its argument to JSON with Newtonsoft and posts it to the partner
 * service at api/GetWebsiteUrl. Whatever BaseServices.Post returns goes back to the caller as is.
 */
using SelsaNor_ModelLayer;
using FileLogger;
using IntegratedServices.IServices;
using IntegrationService.IServices;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using System;
using System.Web;

namespace IntegrationService.MsServices
{
    public class msWebSiteConfiguration
    {
        public object GetWebSiteUrl(object obj)
        {
            // A new BaseServices is created on each call, so no client state is shared between
            // requests.
            BaseServices baseServices = new BaseServices();
            try
            {
                var reqObj = JsonConvert.SerializeObject(obj);
                return baseServices.Post(Config.SelsaNor_PartnerServiceUrl, reqObj, "api/GetWebsiteUrl");              
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
    }
}
