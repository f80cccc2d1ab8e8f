/*
 * Wraps a fixed set of partner-service routes behind IEnterPriseConfiguration, covering enterprise
 * lookup, store details and creation, active-flag updates, store listing by partner, and user
 * lookup and creation. Callers pass either a dynamic payload or an integer ID. Each method turns
 * that input into a JSON string, picks a fixed route (appending the ID when one is given) and
 * returns whatever BaseServices.Get or Post returns, typed dynamic. No method reads anything
 * another leaves behind, so the calls can be made in any order.
 */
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
                // The cast to object makes the call bind at compile time to
                // SerializeObject(object), so data is a plain string rather than a dynamically
                // bound result.
                var data = JsonConvert.SerializeObject((object)obj);
                var url = "api/GetEnterprise";
                // The serialized payload is handed to Get along with the route, so enterprise
                // lookup sends its JSON even though the route carries no ID.
                return Service.Get(Config.SelsaNor_PartnerServiceUrl, data, url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Stores
        /// <summary>
        /// Despite being a read, this goes through Post with the whole dynamic payload as its JSON
        /// body.
        /// </summary>
        public dynamic GetStoreDetails(dynamic obj)
        {
            BaseServices Service = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject((object)obj);
                var url = "api/GetStoreDetails";
                return Service.Post(Config.SelsaNor_PartnerServiceUrl, data, url);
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
                // The ID travels twice, as a JSON body and in the route. For EnterpriseID 42, data
                // is "42" and the route is "api/GetEnterprisePartner/42".
                var data = JsonConvert.SerializeObject(EnterpriseID);
                var url = "api/GetEnterprisePartner/" + EnterpriseID;
                return Service.Get(Config.SelsaNor_PartnerServiceUrl, data, url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Lifecycle
        /// <summary>
        /// Store creation forwards the caller's payload unchanged; any fields it needs must already
        /// be on obj.
        /// </summary>
        public dynamic CreateStore(dynamic obj)
        {
            BaseServices Service = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject((object)obj);
                var url = "api/CreateStore";
                return Service.Post(Config.SelsaNor_PartnerServiceUrl, data, url);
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
                // The route string is used exactly as written, including its casing.
                var url = "api/UpdateisActive";
                return Service.Post(Config.SelsaNor_PartnerServiceUrl, data, url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Dashboard -Get All Store
        /// <summary>
        /// Same ID-in-route pattern as GetEnterprisePartnerDetails, but sent through Post rather
        /// than Get. For EnterprisePartnerID 7, data is "7" and the route is "api/GetStores/7".
        /// </summary>
        public dynamic GetStores(int EnterprisePartnerID)
        {
            BaseServices Service = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject(EnterprisePartnerID);
                var url = "api/GetStores/" + EnterprisePartnerID;
                return Service.Post(Config.SelsaNor_PartnerServiceUrl, data, url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region User
        /// <summary>
        /// User lookup posts its filter payload. The dynamic result is returned without inspection.
        /// </summary>
        public dynamic GetUsers(dynamic obj)
        {
            BaseServices Service = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject((object)obj);
                var url = "api/GetUsersDetails";
                return Service.Post(Config.SelsaNor_PartnerServiceUrl, data, url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Mirrors CreateStore: the payload is serialized and posted to the user-creation route.
        /// </summary>
        public dynamic CreateUsers(dynamic obj)
        {
            BaseServices Service = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject((object)obj);
                var url = "api/CreateUsers";
                return Service.Post(Config.SelsaNor_PartnerServiceUrl, data, url);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
