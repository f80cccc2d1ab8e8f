/*
 * Part of msTransaction_MS that forwards requests to two remote services whose base URLs come from
 * Config. Each method serializes its argument to JSON, passes it to BaseServices.Post with a base
 * URL and a route, and returns what comes back. LogisticsforTracking chains five round trips that
 * alternate between the logistic mock service and the transaction service. Each step sends the
 * reply of the step before it. The other methods are single pass-through posts. Every method
 * builds its own BaseServices and returns null if anything throws.
 */
using SelsaNor_ModelLayer;
using FileLogger;
using IntegrationService.IServices;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace IntegrationService.MsServices
{
    /*handle the routing to the right  service*/
    public partial class msTransaction_MS : ITransaction_MS
    {
        
        /// <summary>
        /// The order of steps matters, because each post sends the object returned by the previous
        /// one. The sequence is booking, then storing the tracking number, then pickup, then
        /// storing the pickup, then tracking. The result is the LogisticMock parsed from the last
        /// reply.
        /// </summary>
        public object LogisticsforTracking(LogisticMock _logisticMocks)
        {
            BaseServices baseservices = new BaseServices();
                try
                {
                    // Booking goes to the mock service first. Its reply replaces the caller's
                    // object, so anything the service fills in travels forward.
                    string json = JsonConvert.SerializeObject(_logisticMocks);
                    var string_to_Obj = baseservices.Post(Config.SelsaNor_LogisticMockAPIUrl, json, "api/ShipmentBooking");
                    _logisticMocks = JsonConvert.DeserializeObject<LogisticMock>(string_to_Obj);

                    string json2 = JsonConvert.SerializeObject(_logisticMocks);
                    // The booked object is posted to the transaction service at the same route
                    // that LogisticTrackingNumber uses on its own.
                    var string_to_Obj2 = baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json2, "api/LogisticTrackingNumber");
                    _logisticMocks = JsonConvert.DeserializeObject<LogisticMock>(string_to_Obj2);

                    string json3 = JsonConvert.SerializeObject(_logisticMocks);
                    // The pickup request is built from the object as the transaction service
                    // returned it.
                    var string_to_Obj3 = baseservices.Post(Config.SelsaNor_LogisticMockAPIUrl, json3, "api/ShipmentPickup");
                    _logisticMocks = JsonConvert.DeserializeObject<LogisticMock>(string_to_Obj3);

                    string json4 = JsonConvert.SerializeObject(_logisticMocks);
                    var string_to_Obj4 = baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json4, "api/LogisticShipmentPickup");
                    _logisticMocks = JsonConvert.DeserializeObject<LogisticMock>(string_to_Obj4);

                    string json5 = JsonConvert.SerializeObject(_logisticMocks);
                    // The tracking reply is parsed as a list of LogisticTrackingResponse and then
                    // serialized again. This means the transaction service receives a JSON array
                    // rather than a LogisticMock. Members that LogisticTrackingResponse does not
                    // declare are dropped in the round trip.
                    string json6 = JsonConvert.SerializeObject(JsonConvert.DeserializeObject<List<LogisticTrackingResponse>>(baseservices.Post(Config.SelsaNor_LogisticMockAPIUrl, json5, "api/ShipmentTracking")));
                    _logisticMocks = JsonConvert.DeserializeObject<LogisticMock>(baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json6, "api/LogisticShipmentTracking"));

                    return _logisticMocks;
                }
                catch (Exception ex)
                {
                    // Posts already made before the failure are not undone, and the caller cannot
                    // tell which step failed.
                    return null;
                }
        }
        /// <summary>
        /// The reply from Post is returned without deserializing it, so the caller gets the raw
        /// response. The same holds for every single-post method below.
        /// </summary>
        public object BagCloseStatusDetail(object obj)
        {
            BaseServices baseservices = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                return baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/BagCloseStatusDetail");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public object GetTransactionDashboardData(object obj)
        {
            BaseServices baseservices = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                // The dashboard query is sent as a POST body rather than as query parameters.
                return baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/Dashboard/GetDashboardData");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public object QuoteOrderCompleteTransaction(object obj)
        {
            BaseServices baseservices = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                // This is the quote order completion request, forwarded unchanged to the
                // transaction service.
                return baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/QuoteOrderCompleteTransaction");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public object QuoteOrderConfirmComplete(object obj)
        {
            BaseServices baseservices = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                return baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/QuoteOrderConfirmComplete");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public object LogisticTrackingNumber(object obj)
        {
            BaseServices baseservices = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                // This is the standalone form of the second step in LogisticsforTracking, taking a
                // caller-supplied object instead of the booking reply.
                return baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/LogisticTrackingNumber");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public object LogisticShipmentPickup(object obj)
        {
            BaseServices baseservices = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                // This is the standalone form of the fourth step in LogisticsforTracking.
                return baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/LogisticShipmentPickup");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public object LogisticShipmentTracking(object obj)
        {
            BaseServices baseservices = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                // This is the standalone form of the final step. Here the caller supplies the
                // body, which the chained version builds as a tracking list.
                return baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/LogisticShipmentTracking");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
