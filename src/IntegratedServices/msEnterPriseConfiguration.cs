using IntegratedServices.IServices;
using IntegrationService;
using Newtonsoft.Json;
using System;
using static IntegrationService.BaseServices;

namespace IntegratedServices
{
    /// <summary>
    /// Each call builds a new BaseServices, serializes its argument to JSON and sends it to a route
    /// under Config.SelsaNor_PartnerServiceUrl, holding no state between calls.
    /// </summary>
    public class msEnterPriseConfiguration : IEnterPriseConfiguration
    {
        #region Enterprise
        public dynamic GetEnterpriseDetails(dynamic obj)
        {
            BaseServices Service = new BaseServices();
            try
            {
                // The cast to object makes this a compile-time call to SerializeObject rather than
                // a runtime-bound dynamic call; a null argument serializes to the JSON text null.
                var data = JsonConvert.SerializeObject((object)obj);
                var url = "api/GetEnterprise";
                // This cast is resolved at run time, so a non-string result from Get throws here
                // instead of reaching the caller.
                return (string)Service.Get(Config.SelsaNor_PartnerServiceUrl, data, url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Stores
        public dynamic GetStoreDetails(dynamic obj)
        {
            BaseServices Service = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject((object)obj);
                var url = "api/GetStoreDetails";
                return (string)Service.Post(Config.SelsaNor_PartnerServiceUrl, data, url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public dynamic GetEnterprisePartnerDetails(int EnterpriseID)
        {
            BaseServices Service = new BaseServices();
            try
            {
                // Serializing a bare int gives just its digits, so 42 becomes the body "42".
                var data = JsonConvert.SerializeObject((object)EnterpriseID);
                // The same ID is also placed in the route, so 42 requests
                // "api/GetEnterprisePartner/42".
                var url = "api/GetEnterprisePartner/" + EnterpriseID;
                // There is no string cast here, so the caller receives whatever Get returns,
                // unconverted.
                return Service.Get(Config.SelsaNor_PartnerServiceUrl, data, url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Lifecycle
        public dynamic CreateStore(dynamic obj)
        {
            BaseServices Service = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject((object)obj);
                var url = "api/CreateStore";
                return (string)Service.Post(Config.SelsaNor_PartnerServiceUrl, data, url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public dynamic IsActiveUpdate(dynamic obj)
        {
            BaseServices Service = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject((object)obj);
                var url = "api/UpdateisActive";
                return (string)Service.Post(Config.SelsaNor_PartnerServiceUrl, data, url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Dashboard -Get All Store
        public dynamic GetStores(int EnterprisePartnerID)
        {
            BaseServices Service = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject((object)EnterprisePartnerID);
                // As with the enterprise partner lookup, the ID is both the JSON body and the last
                // route segment.
                var url = "api/GetStores/" + EnterprisePartnerID;
                // The result is returned without a string cast, unlike the other Post calls.
                return Service.Post(Config.SelsaNor_PartnerServiceUrl, data, url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region User
        public dynamic GetUsers(dynamic obj)
        {
            BaseServices Service = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject((object)obj);
                var url = "api/GetUsersDetails";
                return (string)Service.Post(Config.SelsaNor_PartnerServiceUrl, data, url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public dynamic CreateUsers(dynamic obj)
        {
            BaseServices Service = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject((object)obj);
                var url = "api/CreateUsers";
                return (string)Service.Post(Config.SelsaNor_PartnerServiceUrl, data, url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
