/*
 * Wraps a group of partner-service endpoints behind IEnterprisesConfiguration, each method taking
 * an untyped object and returning an untyped result. The lookups (enterprise, partner, store) go
 * through BaseServices.Get and the additions (enterprise, partner, channel, corporate supervisor)
 * go through BaseServices.Post. Apart from that, the methods differ only in their route string.
 * Nothing is shared between methods except the configured base URL, so they can be called in any
 * order.
 */
using IntegrationService.IServices;
using Newtonsoft.Json;
using System;

namespace IntegrationService.MsServices
{
    /// <summary>
    /// Every method here serializes its argument to JSON, sends it to the partner service at
    /// Config.SelsaNor_PartnerServiceUrl and returns the reply as a string. Any exception gives
    /// null.
    /// </summary>
    public partial class msEnterprisesConfiguration : IEnterprisesConfiguration
    {
        public Object GetEnterprise(Object obj)
        {
            // A new BaseServices is created on every call, so no object or state carries over from
            // one request to the next.
            BaseServices bas = new BaseServices();
            try
            { 
                // A null argument does not fail here: Json.NET serializes it to the text null, and
                // that text is sent as the payload.
                var reqEnterprise = JsonConvert.SerializeObject(obj);
                // The base URL and the relative route go to BaseServices as separate arguments, so
                // changing the service host needs only the Config value.
                Object resEnterprise = bas.Get(Config.SelsaNor_PartnerServiceUrl, reqEnterprise, "api/SupportTool/GetEnterprise");               
                return resEnterprise;
            }
            catch (Exception E)
            {
                // Null stands for every failure (bad serialization, network error), so callers
                // cannot tell which one happened.
                return null;
            }

        }
        public Object AddEnterprise(Object obj)
        {
            BaseServices bas = new BaseServices();
            try
            { 
                var reqEnterprise = JsonConvert.SerializeObject(obj);
                // The Add methods use Post where the Get methods use Get, but they build the JSON
                // payload the same way.
                Object resEnterprise = bas.Post(Config.SelsaNor_PartnerServiceUrl, reqEnterprise, "api/SupportTool/AddEnterprise");               
                return resEnterprise;
            }
            catch (Exception E)
            {
                // As in GetEnterprise, this null also covers a failed Post, so a caller cannot
                // tell it apart from a failed serialization.
                return null;
            }
        }
        public Object GetPartner(Object obj)
        {
            BaseServices bas = new BaseServices();
            try
            {
              
                var reqPartner = JsonConvert.SerializeObject(obj);
                Object resPartner = bas.Get(Config.SelsaNor_PartnerServiceUrl, reqPartner, "api/SupportTool/GetPartner");            
                return resPartner;
            }
            catch (Exception E)
            {
                return null;
            }
        }
        public Object AddPartner(Object obj)
        {
            BaseServices bas = new BaseServices();
            try
            { 
                var reqPartner = JsonConvert.SerializeObject(obj);
                Object resPartner = bas.Post(Config.SelsaNor_PartnerServiceUrl, reqPartner, "api/SupportTool/AddPartner");             
                return resPartner;
            }
            catch (Exception E)
            {
                return null;
            }
        }
        public Object AddChannel(Object obj)
        {
            BaseServices bas = new BaseServices();
            try
            {
                
                var reqPartner = JsonConvert.SerializeObject(obj);
                // Channel data is posted to the same SupportTool route family as partners, even
                // though the local names reuse the partner ones.
                Object resPartner = bas.Post(Config.SelsaNor_PartnerServiceUrl, reqPartner, "api/SupportTool/AddChannel");  
              
                return resPartner;
            }
            catch (Exception E)
            {
                return null;
            }
        }
        public Object GetStore(Object obj)
        {
            BaseServices bas = new BaseServices();
            try
            {

                var req = JsonConvert.SerializeObject(obj);
                // Store lookup follows the same Get pattern as GetEnterprise and GetPartner.
                Object res = bas.Get(Config.SelsaNor_PartnerServiceUrl, req, "api/SupportTool/GetStore");
                return res;
            }
            catch (Exception E)
            {
                return null;
            }
        }
        public Object AddCorporateSupervisor(Object obj)
        {
            BaseServices bas = new BaseServices();
            try
            {

                var req = JsonConvert.SerializeObject(obj);
                // This route sits under api/Enterprise instead of api/SupportTool, but it still
                // goes to the same partner service base URL.
                Object res = bas.Post(Config.SelsaNor_PartnerServiceUrl, req, "api/Enterprise/AddSupervisor");
                return res;
            }
            catch (Exception E)
            {
                return null;
            }
        }
    }
}
