/*
 * Forwards partner-service requests (login checks, credential verification, pricing lists, grading
 * details and partner details) to a single remote base URL. Every method takes the same path: it
 * serializes the argument with Json.NET, passes the JSON text and a fixed relative path to a newly
 * created BaseServices, and returns the string that Post yields. No state is kept between calls,
 * so the methods can be called in any order and differ only in the path they post to.
 */
using IntegrationService.IServices;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Services;
using System.Web.UI;

namespace IntegrationService.MsServices
{
    /// <summary>
    /// Each method posts its argument as JSON to one path under Config.SelsaNor_PartnerServiceUrl
    /// and returns the response text unparsed, or null on any exception, so callers cannot tell a
    /// failed call from a null response.
    /// </summary>
    public partial class msEnterprisesConfiguration : IEnterprisesConfiguration
    {
        public dynamic getUserLogin(dynamic obj)
        {
            // A new BaseServices is built on each call, so nothing is shared between calls. It is
            // created outside the try, so an exception from its constructor reaches the caller
            // instead of becoming null.
            BaseServices _bs = new BaseServices();
            try
            {
                // Json.NET turns a null argument into the text null, which is still posted.
                // Because json_data is typed dynamic, the Post call below is bound at runtime, and
                // a binding failure is caught like any other exception.
                dynamic json_data = JsonConvert.SerializeObject(obj);
                // The third argument is the route appended under the base URL; only this string
                // changes from method to method.
                string objResponse = _bs.Post(Config.SelsaNor_PartnerServiceUrl, json_data, "api/UserLogin/UserLoginCheck");
				
				return objResponse;
            }
            catch (Exception ex)
            {
                // The exception details are discarded, so callers see only null.
                return null;
            }
        }
       
        public dynamic VerifyUserCredential(dynamic obj)
        {
            BaseServices _bs = new BaseServices();
            try
            {
                dynamic json_data = JsonConvert.SerializeObject(obj);
                string objResponse = _bs.Post(Config.SelsaNor_PartnerServiceUrl, json_data, "api/UserLogin/VerifyUserCredential");
				return objResponse;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public dynamic getPricingList(dynamic obj)
        {
            BaseServices _bs = new BaseServices();
            try
            {
                dynamic json_data = JsonConvert.SerializeObject(obj);
                // Pricing uses the same base URL as login, so both depend on one configured
                // service.
                string objResponse = _bs.Post(Config.SelsaNor_PartnerServiceUrl, json_data, "api/GetPricingList");
				return objResponse;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        public dynamic getGradingDetail(dynamic obj)
        {
            BaseServices _bs = new BaseServices();
            try
            {
                dynamic json_data = JsonConvert.SerializeObject(obj);
                string objResponse = _bs.Post(Config.SelsaNor_PartnerServiceUrl, json_data, "api/GradingDetail");
                return   objResponse;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public dynamic GetMcheckPhoneGradingDetail(dynamic obj)
        {
            BaseServices _bs = new BaseServices();
            try
            {
                dynamic json_data = JsonConvert.SerializeObject(obj);
                // These are the same steps as getGradingDetail, posted to a separate route.
                string objResponse = _bs.Post(Config.SelsaNor_PartnerServiceUrl, json_data, "api/McheckPhoneGradingDetail");
                return   objResponse;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public dynamic GetMcheckDefaultPricing(dynamic obj)
        {
            BaseServices _bs = new BaseServices();
            try
            {
                dynamic json_data = JsonConvert.SerializeObject(obj);
                string objResponse = _bs.Post(Config.SelsaNor_PartnerServiceUrl, json_data, "api/GetMcheckDefaultPricing");
                return   objResponse;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public dynamic GetPartnerDetail(dynamic obj)
        {
            BaseServices _bs = new BaseServices();
            try
            {
                dynamic json_data = JsonConvert.SerializeObject(obj);
                // The route ends in GetPartnerDetails, plural, unlike the method name.
                string objResponse = _bs.Post(Config.SelsaNor_PartnerServiceUrl, json_data, "api/GetPartnerDetails");
                return   objResponse;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
