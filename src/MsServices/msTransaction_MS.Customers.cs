/*
 * Forwards order, IMEI, quote-pricing and customer requests to the transaction service at
 * Config.SelsaNor_TransactionServiceUrl. Each method creates its own BaseServices, serializes the
 * input to JSON with Newtonsoft and sends it to a fixed relative route. The methods share no
 * state, so they can be called in any order. Some return the raw Post result as object, and others
 * deserialize it into typed models. Every method except IsEmailRegistered catches all exceptions
 * and returns null, so callers cannot tell a failed call from a null response.
 */
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.Configuration;
using SelsaNor_ModelLayer;
using Newtonsoft.Json;
using IntegrationService.MsServices;

namespace IntegrationService.MsServices
{
    public partial class msTransaction_MS : IServices.ITransaction_MS
    {
        /// <summary>
        /// Looks up order details by IMEI or order detail ID. The argument is serialized exactly as
        /// given, so its shape must match what the route expects.
        /// </summary>
        public object getOrderDetailsFromIMEIOrOrderDetailID(object obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var objjson = JsonConvert.SerializeObject(obj);
                return objBaseServices.Post(Config.SelsaNor_TransactionServiceUrl, objjson, "api/getOrderDetailsFromIMEIOrOrderDetailID");

            }
            catch (Exception ex)
            {
                // Serialization and transport errors both end up here, and the exception is
                // discarded.
                return null;
            }
        }

        /// <summary>
        /// Sends the IMEI change to the Warehouse_xUpdateIMEI route and returns the raw response.
        /// </summary>
        public object UpdateIMEI(object obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var objjson = JsonConvert.SerializeObject(obj);
                return objBaseServices.Post(Config.SelsaNor_TransactionServiceUrl, objjson, "api/Warehouse_xUpdateIMEI");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Requests an inspection price for a quote and returns the unparsed response.
        /// </summary>
        public object GetQuoteInspectPrice(object obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var objjson = JsonConvert.SerializeObject(obj);
                return objBaseServices.Post(Config.SelsaNor_TransactionServiceUrl, objjson, "api/GetQuoteInspectPrice");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Same request shape as GetQuoteInspectPrice, but sent to the _TestImages route.
        /// </summary>
        public object GetQuoteInspectPrice_TestImages(object obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var objjson = JsonConvert.SerializeObject(obj);
                return objBaseServices.Post(Config.SelsaNor_TransactionServiceUrl, objjson, "api/GetQuoteInspectPrice_TestImages");
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Despite its name, this method posts to the McheckMapTestResult route.
        /// </summary>
        public object getModelDetailsForPrice(object obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var objjson = JsonConvert.SerializeObject(obj);
                return objBaseServices.Post(Config.SelsaNor_TransactionServiceUrl, objjson, "api/McheckMapTestResult");
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the order history list from the SSP route. It gives null both on failure and
        /// when the service sends a JSON null.
        /// </summary>
        public List<OrderHistoryModel> GetOrderHistoryDetails(OrderHistoryModel obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var objjson = JsonConvert.SerializeObject(obj);
                // If Post returns null, DeserializeObject throws, and the catch turns that into a
                // null result.
                return JsonConvert.DeserializeObject<List<OrderHistoryModel>>(objBaseServices.Post(Config.SelsaNor_TransactionServiceUrl, objjson, "api/SSP/GetOrderHistoryDetail"));

            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Same pattern as GetOrderHistoryDetails, but the list holds OrderDetailStatus items.
        /// </summary>
        public List<OrderDetailStatus> GetOrderDetailStatus(OrderDetailStatus obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var objjson = JsonConvert.SerializeObject(obj);
                return JsonConvert.DeserializeObject<List<OrderDetailStatus>>(objBaseServices.Post(Config.SelsaNor_TransactionServiceUrl, objjson, "api/SSP/GetOrderDetailStatus"));

            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Reuses OrderHistoryModel for both the request and each item in the returned list.
        /// </summary>
        public List<OrderHistoryModel> GetOrderDetailByID(OrderHistoryModel obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var objjson = JsonConvert.SerializeObject(obj);
                return JsonConvert.DeserializeObject<List<OrderHistoryModel>>(objBaseServices.Post(Config.SelsaNor_TransactionServiceUrl, objjson, "api/SSP/GetOrderDetail"));

            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Stamps obj with the IsEncrypted app setting before posting, which mutates the caller's
        /// object.
        /// </summary>
        public object GetCustomerName(OrderDetails obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                // A missing setting makes Convert.ToBoolean return false. A value other than true
                // or false, such as "yes", throws FormatException, which makes the method return
                // null.
                bool IsEncrypted = System.Convert.ToBoolean(ConfigurationManager.AppSettings["IsEncrypted"]);
                obj.IsEncrypted = IsEncrypted;
                var objjson = JsonConvert.SerializeObject(obj);
                return objBaseServices.Post(Config.SelsaNor_TransactionServiceUrl, objjson, "api/Customer/GetCustomerName");

            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts to the same route as GetCustomerName, but does not set the IsEncrypted flag.
        /// </summary>
        public object GetCustomerDetails(object obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var objjson = JsonConvert.SerializeObject(obj);
                return objBaseServices.Post(Config.SelsaNor_TransactionServiceUrl, objjson, "api/Customer/GetCustomerName");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Reads identity types with a GET request that has an empty body. All parameters travel in
        /// the URL.
        /// </summary>
        public List<IdentityTypeModel> GetIdentityType(int EnterprisePartnerID, int? LanguageID = null)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                // With EnterprisePartnerID 5 and LanguageID 2 the route is
                // "api/Customer/GetIdentityType/5?LanguageID=2". If LanguageID is null, it becomes
                // "…/5?LanguageID=" with an empty value.
                var objJson = objBaseServices.Get(Config.SelsaNor_TransactionServiceUrl, "", "api/Customer/GetIdentityType/" + EnterprisePartnerID + "?LanguageID=" + LanguageID);
                return JsonConvert.DeserializeObject<List<IdentityTypeModel>>(objJson);

            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Sends the secret code model and parses the reply into a SuccessStatus, or returns null
        /// on any failure.
        /// </summary>
        public SuccessStatus ManageSecretCode(SecretCodeModel obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var objjson = JsonConvert.SerializeObject(obj);
                return JsonConvert.DeserializeObject<SuccessStatus>(objBaseServices.Post(Config.SelsaNor_TransactionServiceUrl, objjson, "api/ManageSecretCode"));

            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Checks whether the email in obj is registered, posting to the IsEmailRegistered route.
        /// </summary>
        public SuccessStatus IsEmailRegistered(SecretCodeModel obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var objjson = JsonConvert.SerializeObject(obj);
                return JsonConvert.DeserializeObject<SuccessStatus>(objBaseServices.Post(Config.SelsaNor_TransactionServiceUrl, objjson, "api/IsEmailRegistered"));

            }
            catch (Exception ex)
            {
                // Unlike the other methods, this one rethrows, so the caller must handle network
                // and deserialization errors.
                throw ex;
            }
        }
    }
}
