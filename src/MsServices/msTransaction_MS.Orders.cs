/*
 * Relays order, inspection, return and warehouse-reset operations to the transaction service by
 * building a payload and a relative route and handing both to a BaseServices helper. Each method
 * creates its own BaseServices instance, so the methods share no state and can be called in any
 * order. Most methods serialize their argument with Json.NET and send it with Post, returning the
 * response string. The two lookup methods use Get instead, and the two search methods also pass
 * caller-supplied headers through to Post.
 */
using IntegrationService.IServices;
using Newtonsoft.Json;
using System;

namespace IntegrationService.MsServices
{
    /// <summary>
    /// Forwards transaction calls as JSON to the service at Config.SelsaNor_TransactionServiceUrl;
    /// every method turns any exception into a null result, so callers cannot tell a failed call
    /// from a null response.
    /// </summary>
    public partial class msTransaction_MS : ITransaction_MS
    {
        public object OnlineOrderCompleteTransaction(dynamic obj)
        {
            BaseServices basic = new BaseServices();
            try
            {
                // Serialization sits inside the try block, so an argument Json.NET cannot
                // serialize also ends as a null result rather than an exception.
                var objectData = JsonConvert.SerializeObject(obj);

                var Method = "api/OnlineOrderCompleteTransaction";

                string result = basic.Post(Config.SelsaNor_TransactionServiceUrl, objectData, Method);
                return result;
            }
            catch (Exception ex)
            {
                return null;

            }
        }

        public object MCheckDetails(int McheckInformationID)
        {
            BaseServices basic = new BaseServices();
            try
            {
                // The ID is sent twice: serialized as the data argument and appended to the route
                // as a query parameter. For McheckInformationID = 42, the data is "42" and the
                // route ends "MCheckDetails?McheckInformationID=42".
                var objectData = JsonConvert.SerializeObject(McheckInformationID);
                return basic.Get(Config.SelsaNor_TransactionServiceUrl, objectData, "api/MCheck/MCheckDetails?McheckInformationID="+ McheckInformationID);
            }
            catch (Exception ex)
            {
                return null;

            }
        }

        public object GetDummyIMEI()
        {
            BaseServices basic = new BaseServices();
            try
            {
                string objectData = "";
                // Nothing from the caller is sent here, so the route alone selects the operation.
                return basic.Get(Config.SelsaNor_TransactionServiceUrl, objectData, "api/MCheck/GetDummyIMEI");
            }
            catch (Exception ex)
            {
                return null;

            }
        }

        public object SearchOrderDetails(dynamic headers, dynamic obj)
        {
            BaseServices basic = new BaseServices();
            try
            {
                var objectData = JsonConvert.SerializeObject(obj);

                var Method = "api/SearchOrder/SearchOrderDetails";

                // The headers argument goes to the Post overload that takes headers, while the
                // methods without a headers parameter use the three-argument overload.
                string result = basic.Post(Config.SelsaNor_TransactionServiceUrl, objectData, Method, headers);
                return result;
            }
            catch (Exception ex)
            {
                return null;

            }
        }

        public object ReinspectionIMEIDetails(dynamic headers, dynamic obj)
        {
            BaseServices basic = new BaseServices();
            try
            {
                var objectData = JsonConvert.SerializeObject(obj);

                var Method = "api/SearchOrder/ReinspectionIMEIDetails";

                // The request has the same shape as SearchOrderDetails and differs only in the
                // route, so headers are forwarded the same way.
                string result = basic.Post(Config.SelsaNor_TransactionServiceUrl, objectData, Method, headers);
                return result;
            }
            catch (Exception ex)
            {
                return null;

            }
        }

        public object UpdateOrderDetailStatus(dynamic obj)
        {
            BaseServices basic = new BaseServices();
            try
            {
                var objectData = JsonConvert.SerializeObject(obj);

                var Method = "api/DeviceRecieved/UpdateOrderDetailStatus";
                string result = basic.Post(Config.SelsaNor_TransactionServiceUrl, objectData, Method);
                return result;
            }
            catch (Exception ex)
            {
                return null;

            }
        }

        public object ReturnToSeller(dynamic obj)
        {
            BaseServices basic = new BaseServices();
            try
            {
                // A null obj still produces a request, because Json.NET serializes null to the
                // text null.
                var objectData = JsonConvert.SerializeObject(obj);

                var Method = "api/ReturnToSeller";
                string result = basic.Post(Config.SelsaNor_TransactionServiceUrl, objectData, Method);
                return result;
            }
            catch (Exception ex)
            {
                return null;

            }
        }

        public object WarehouseResetDevice(dynamic obj)
        {
            BaseServices basic = new BaseServices();
            try
            {
                var objectData = JsonConvert.SerializeObject(obj);

                // Reset and re-inspection share the WarehouseResetDevice route prefix and differ
                // only in the final segment.
                var Method = "api/WarehouseResetDevice/DeviceReset";
                string result = basic.Post(Config.SelsaNor_TransactionServiceUrl, objectData, Method);
                return result;
            }
            catch (Exception ex)
            {
                return null;

            }
        }

        public object WarehouseDeviceReInspection(dynamic obj)
        {
            BaseServices basic = new BaseServices();
            try
            {
                var objectData = JsonConvert.SerializeObject(obj);

                var Method = "api/WarehouseResetDevice/WarehouseDeviceReInspection";
                string result = basic.Post(Config.SelsaNor_TransactionServiceUrl, objectData, Method);
                return result;
            }
            catch (Exception ex)
            {
                return null;

            }
        }
    }
}
