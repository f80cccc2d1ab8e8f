/*
 * Forwards dashboard, enterprise, mail-settings, password and country requests to the partner
 * service. Each method creates its own BaseServices and serializes its argument to a JSON string
 * with Newtonsoft.Json. It then passes that string, the partner service URL from Config and a
 * fixed route to BaseServices, and returns the response string unchanged. GetCountry uses Get and
 * every other method uses Post. Any exception is caught and the method returns null, and no state
 * is kept between calls.
 */
using SelsaNor_ModelLayer;
using IntegrationService.IServices;
using Newtonsoft.Json;
using System;

namespace IntegrationService.MsServices
{
    public partial class msEnterprisesConfiguration : IEnterprisesConfiguration
    {
        public object GetPartnerDashboardData(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                // The value is declared dynamic but is always the string from SerializeObject, so
                // the call on the next line is bound at run time against a string argument.
                dynamic request = JsonConvert.SerializeObject(obj);
                string response = bs.Post(Config.SelsaNor_PartnerServiceUrl, request, "api/Dashboard/GetDashboardData");
                return response;
            }
            catch (Exception)
            {
                // A null return only tells callers that an exception was caught somewhere in
                // serialization or the call, with no detail about which.
                return null;
            }
        }

        public object AddCorporateEnterprise(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                dynamic request = JsonConvert.SerializeObject(obj);
                string response = bs.Post(Config.SelsaNor_PartnerServiceUrl, request, "api/Enterprise/AddEnterprise");

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public object GetEnterprisePartnerDetails(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {

                dynamic request = JsonConvert.SerializeObject(obj);
                string response = bs.Post(Config.SelsaNor_PartnerServiceUrl, request, "api/Enterprise/GetEnterprisePartnerDetails");

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public object AddEnterpriseMailSettings(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {

                dynamic request = JsonConvert.SerializeObject(obj);
                string response = bs.Post(Config.SelsaNor_PartnerServiceUrl, request, "api/Enterprise/AddEnterpriseMailSettings");

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public object GetEnterpriseMailSettings(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {

                dynamic request = JsonConvert.SerializeObject(obj);
                string response = bs.Post(Config.SelsaNor_PartnerServiceUrl, request, "api/Enterprise/GetEnterpriseMailSettings");

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same partner service URL as the enterprise calls, but under the UserLogin
        /// route.
        /// </summary>
        public object ChangeUserPass(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {

                dynamic request = JsonConvert.SerializeObject(obj);
                string response = bs.Post(Config.SelsaNor_PartnerServiceUrl, request, "api/UserLogin/ChangeUserPass");

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }


        public object GetCountry(object obj)
        {

            BaseServices bs = new BaseServices();
            try
            {

                dynamic request = JsonConvert.SerializeObject(obj);
                // The JSON string is still passed here, so how it reaches the service is decided
                // by BaseServices.Get.
                string response = bs.Get(Config.SelsaNor_PartnerServiceUrl, request, "api/Enterprise/GetCountry");

                return response;
            }
            catch (Exception)
            {
                return null;
            }

        }
    }
}
