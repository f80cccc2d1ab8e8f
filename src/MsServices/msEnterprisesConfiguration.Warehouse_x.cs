/*
 * Each method forwards a request to one of two remote services, taken from Config as the partner
 * service URL or the transaction service URL. It serializes its argument to JSON with Newtonsoft
 * and posts it through a new BaseServices instance to a fixed route. Some methods hand back the
 * raw response, some deserialize it into a typed list or a single model, and one converts it to a
 * bool. Nothing is shared between calls, so they can be made in any order. Exceptions are
 * swallowed: most methods return null, ManageTradebility returns false, and Warehouse_x_Lite_Login
 * logs and returns an empty string.
 */
using System;
using System.Collections.Generic;
using IntegrationService.IServices;
using Newtonsoft.Json;
using SelsaNor_ModelLayer;
using ModelLayer_Transaction;
using FileLogger;
using ModelsLayer;

namespace IntegrationService.MsServices
{
    public partial class msEnterprisesConfiguration : IEnterprisesConfiguration
    {
        /// <summary>
        /// Sends the serialized argument to the partner service and returns its reply untouched;
        /// any exception from serializing or posting becomes a null result.
        /// </summary>
        public object CheckUserFromWhichEnterprise(object obj)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                object result = baseserivces.Post(Config.SelsaNor_PartnerServiceUrl, serilizeobj, "api/CheckUserFromWhichEnterprise");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Same pattern against the partner service's GetAllPartners route, with null returned on
        /// any exception.
        /// </summary>
        public object GetAllPartners(object obj)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                object result = baseserivces.Post(Config.SelsaNor_PartnerServiceUrl, serilizeobj, "api/GetAllPartners");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts to the partner service's login route and passes the reply through, or returns null
        /// if an exception is thrown.
        /// </summary>
        public object Warehouse_xLogin(object obj)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                object results = baseserivces.Post(Config.SelsaNor_PartnerServiceUrl, serilizeobj, "api/Warehouse_xLogin");
                return results;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike its siblings, this method starts from string.Empty and logs failures instead of
        /// returning null, so callers get an empty string when the post throws.
        /// </summary>
        public object Warehouse_x_Lite_Login(object obj)
        {
            BaseServices baseserivces = new BaseServices();
            string results = string.Empty;
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                results = baseserivces.Post(Config.SelsaNor_PartnerServiceUrl, serilizeobj, "api/Warehouse_x_Lite_Login");
                return results;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, without the stack trace, and the method
                // goes on to return the still-empty results.
                logger.LogMessage("msEnterprisesConfiguration, Method: Warehouse_x_Lite_Login, Exception: " + ex.Message, MessageType.Error);
            }
            // Reached only after the catch has run, because the try block returns on success.
            return results;
        }

        /// <summary>
        /// The public name differs from the route it calls, getWarehouseDetailForWarehouse_x on the
        /// partner service.
        /// </summary>
        public object getWarehouseDetail(object obj)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                object results = baseserivces.Post(Config.SelsaNor_PartnerServiceUrl, serilizeobj, "api/getWarehouseDetailForWarehouse_x");
                return results;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true only when the partner service's reply parses as a boolean true.
        /// </summary>
        public bool ManageTradebility(Tradebility obj)
        {
            bool result = false;
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                // Convert.ToBoolean on the reply string accepts "True" or "False" in any letter
                // case and maps null to false; any other text throws FormatException, which is
                // caught, so result stays false.
                result = Convert.ToBoolean(baseserivces.Post(Config.SelsaNor_PartnerServiceUrl, serilizeobj, "api/Customer/ManageTradebility"));
            }
            catch (Exception ex)
            {
            }
            return result;
        }

        /// <summary>
        /// Unlike the partner calls above, this one goes to the transaction service.
        /// </summary>
        public object WarehouseQuoteAcceptReject(WarehouseQuoteRequestModel obj)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                object results = baseserivces.Post(Config.SelsaNor_TransactionServiceUrl, serilizeobj, "api/WarehouseQuoteAcceptReject");
                return results;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Targets a different route from WarehouseQuoteAcceptReject, one ending in "Status",
        /// though it posts the same request model to the same transaction service.
        /// </summary>
        public object WarehouseUnexpectedQuoteAcceptReject(WarehouseQuoteRequestModel obj)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                object results = baseserivces.Post(Config.SelsaNor_TransactionServiceUrl, serilizeobj, "api/WarehouseUnexpectedQuoteAcceptRejectStatus");
                return results;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the user model to the partner service's ResendPassword route; null is returned on
        /// any exception.
        /// </summary>
        public object ResendPassword(UserModel obj)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                object results = baseserivces.Post(Config.SelsaNor_PartnerServiceUrl, serilizeobj, "api/UserLogin/ResendPassword");
                return results;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes the order detail id as a string and builds the request body itself instead of
        /// serializing a caller's object.
        /// </summary>
        public List<FileNameModel> WarehouseGetFileName(string OrderDetailsID)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                FileNameRequestModel ObjRequest = new FileNameRequestModel();
                // Convert.ToInt32 turns "42" into 42 and null into 0; non-numeric or out-of-range
                // text throws, and the method returns null.
                ObjRequest.OrderDetailsID = Convert.ToInt32(OrderDetailsID);
                var serilizeobj = JsonConvert.SerializeObject(ObjRequest);
                // The reply must be a JSON array of file name entries; a malformed body throws
                // during deserialization and yields null.
                return JsonConvert.DeserializeObject<List<FileNameModel>>(baseserivces.Post(Config.SelsaNor_TransactionServiceUrl, serilizeobj, "api/WarehouseGetFileName"));
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Partner service call whose reply is returned as an object without parsing.
        /// </summary>
        public object AddCustomerUserDetails(object obj)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                object results = baseserivces.Post(Config.SelsaNor_PartnerServiceUrl, serilizeobj, "api/Customer/AddCustomerUserDetails");
                return results;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Deserializes the partner service's reply into a list of tooltip models, or returns null
        /// on any exception.
        /// </summary>
        public List<TestToolTipModel> GetTestToolTip(TestToolTipModel obj)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                return JsonConvert.DeserializeObject<List<TestToolTipModel>>(baseserivces.Post(Config.SelsaNor_PartnerServiceUrl, serilizeobj, "api/GetTestToolTip"));
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Report lists come from the transaction service and follow the same deserialize-or-null
        /// pattern.
        /// </summary>
        public List<Reports> GetReports(Reports obj)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                return JsonConvert.DeserializeObject<List<Reports>>(baseserivces.Post(Config.SelsaNor_TransactionServiceUrl, serilizeobj, "api/GetReports"));
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the transaction service's list of payment integration entries for the given
        /// model.
        /// </summary>
        public List<PaymentIntegrationData> GetPaymentIntegrationType(PaymentIntegrationModel obj)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                return JsonConvert.DeserializeObject<List<PaymentIntegrationData>>(baseserivces.Post(Config.SelsaNor_TransactionServiceUrl, serilizeobj, "api/GetPaymentIntegrationType"));
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Although it adds payment information, the reply is read back as a list of the same type
        /// GetPaymentIntegrationType returns.
        /// </summary>
        public List<PaymentIntegrationData> AddCustomerPaymentInformation(PaymentInformation obj)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                return JsonConvert.DeserializeObject<List<PaymentIntegrationData>>(baseserivces.Post(Config.SelsaNor_TransactionServiceUrl, serilizeobj, "api/AddCustomerPaymentInformation"));
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public LocationModel GetDeviceLocation(LocationModel obj)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                // Only the first element of the returned array is kept. An empty array throws
                // ArgumentOutOfRangeException, and a null deserialization result throws
                // NullReferenceException; both are caught and turned into null.
                var Result = JsonConvert.DeserializeObject<List<LocationModel>>(baseserivces.Post(Config.SelsaNor_PartnerServiceUrl, serilizeobj, "api/Location/GetDeviceLocation"))[0];

                return Result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads state codes from the partner service as a list, returning null if serializing,
        /// posting or deserializing throws.
        /// </summary>
        public List<StateCodeModel> GetStateCode(StateCodeModel obj)
        {
            BaseServices baseserivces = new BaseServices();
            try
            {
                var serilizeobj = JsonConvert.SerializeObject(obj);
                return JsonConvert.DeserializeObject<List<StateCodeModel>>(baseserivces.Post(Config.SelsaNor_PartnerServiceUrl, serilizeobj, "api/GetStateCode"));
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
