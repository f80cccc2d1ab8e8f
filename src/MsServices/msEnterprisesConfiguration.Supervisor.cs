/*
 * Forwards supervisor, customer, store and warehouse requests to the partner service as JSON over
 * a POST. Every method follows the same path: it creates a fresh BaseServices, serializes the
 * dynamic argument with Json.NET and posts the text to Config.SelsaNor_PartnerServiceUrl on a
 * route fixed for that method. The reply string is returned unparsed as object. Any exception
 * becomes a null return, so callers get no error detail. The methods share no state and need no
 * call order.
 */
namespace IntegrationService.MsServices
{
    using IntegrationService.IServices;
    using Newtonsoft.Json;
    using System;
    public partial class msEnterprisesConfiguration : IEnterprisesConfiguration
    {
        /// <summary>
        /// Get the Supervisor Details
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public object GetSupervisorDetails(dynamic obj)
        {
            // A new instance is made on each call, and nothing is kept on the class between
            // requests.
            BaseServices _BaseServices = new BaseServices();

            // The try covers both serialization and the post, so a failure in either one ends the
            // same way.
            try
            {
                // Although typed dynamic, this holds the JSON string, and a null argument
                // serializes to the text "null" rather than throwing.
                dynamic json = JsonConvert.SerializeObject(obj);

                // The third argument is the route on the partner service, and this one sits under
                // api/Supervisor.
                string response = _BaseServices.Post(Config.SelsaNor_PartnerServiceUrl, json, "api/Supervisor/GetSupervisorDetails");
                return response;
            }
            catch (Exception)
            {
                // Null here stands for any exception, so callers must check for it before using
                // the result.
                return null;
            }
        }

        /// <summary>
        /// Check if all seller are allow to add the product in store
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public object IsAllSellerAllow(dynamic obj)
        {
            BaseServices _BaseServices = new BaseServices();

            try
            {
                dynamic json = JsonConvert.SerializeObject(obj);

                // The response is returned as raw text, so reading the allow result is left to the
                // caller.
                string response = _BaseServices.Post(Config.SelsaNor_PartnerServiceUrl, json, "api/Supervisor/IsAllSellerAllow");
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Link the customer account with the supervisor
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public object LinkCustomerToSupervisor(dynamic obj)
        {
            BaseServices _BaseServices = new BaseServices();

            try
            {
                dynamic json = JsonConvert.SerializeObject(obj);

                // This route is under api/Customer even though the method sits with the supervisor
                // calls.
                string response = _BaseServices.Post(Config.SelsaNor_PartnerServiceUrl, json, "api/Customer/LinkCustomerToSupervisor");
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Delete the Supervisor from supervisor table
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public object DeleteSupervisor(dynamic obj)
        {
            BaseServices _BaseServices = new BaseServices();

            try
            {
                dynamic json = JsonConvert.SerializeObject(obj);

                string response = _BaseServices.Post(Config.SelsaNor_PartnerServiceUrl, json, "api/Supervisor/DeleteSupervisor");
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Delete the Customer
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public object DeleteCustomer(dynamic obj)
        {
            BaseServices _BaseServices = new BaseServices();

            try
            {
                dynamic json = JsonConvert.SerializeObject(obj);

                // Customer deletion goes through the same partner service base URL as the
                // supervisor calls.
                string response = _BaseServices.Post(Config.SelsaNor_PartnerServiceUrl, json, "api/Customer/DeleteCustomer");
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Verify the Store
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public object Verify_Store(dynamic obj)
        {
            BaseServices _BaseServices = new BaseServices();

            try
            {
                dynamic json = JsonConvert.SerializeObject(obj);

                // Unlike the supervisor and customer routes, this one has no controller segment
                // and sits directly under api/.
                string response = _BaseServices.Post(Config.SelsaNor_PartnerServiceUrl, json, "api/verify-store");
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Get warehouse adminID against of warehouse 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public object getWarehouseAdminID(dynamic obj)
        {
            BaseServices _BaseServices = new BaseServices();

            try
            {
                dynamic json = JsonConvert.SerializeObject(obj);

                // This route is also posted directly under api/, with no controller segment.
                string response = _BaseServices.Post(Config.SelsaNor_PartnerServiceUrl, json, "api/getWarehouseAdminID");
                return response;
            }
            catch (Exception)
            {
                // As in the other methods, a null return means an exception was raised during
                // serialization or the post.
                return null;
            }
        }
    }
}
