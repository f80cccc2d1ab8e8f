/*
 * Forwards quote, order, basket and inspection requests to the transaction service: each method
 * serializes its argument to JSON with Newtonsoft, hands it to a new BaseServices with the
 * configured service URL and a route, and returns whatever that call returns. No state is shared
 * between calls, and the methods need no call order. Any exception, whether from serialization or
 * the request, is caught and becomes a null result, so callers get null rather than an error.
 */
using FileLogger;
using IntegrationService.IServices;
using Newtonsoft.Json;
using System;
using System.Web;

namespace IntegrationService.MsServices
{
    public partial class msTransaction_MS : ITransaction_MS
    {
        /// <summary>
        /// Posts to the api/QuoteOrderTransact route, which sits outside the api/Quote prefix that
        /// every other method here uses.
        /// </summary>
        public object QuoteOrderTransact(object obj)
        {
            var serviceObj = new BaseServices();
            try
            {
                // A null obj serializes to the JSON text null and is still sent.
                var jsonToPost = JsonConvert.SerializeObject(obj);
                var serviceResponse = serviceObj.Post(Config.SelsaNor_TransactionServiceUrl, jsonToPost, "api/QuoteOrderTransact");
                 return serviceResponse;
            }
            catch (Exception)
            {
                // The exception detail is dropped here, and only the null reaches the caller.
                return null;
            }
        }

        public object GetQuoteValue(object obj)
        {
            var serviceObj = new BaseServices();
            try
            {
                var jsonToPost = JsonConvert.SerializeObject(obj);
                var serviceResponse = serviceObj.Post(Config.SelsaNor_TransactionServiceUrl, jsonToPost, "api/Quote/GetQuoteValue");
                return serviceResponse;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the posting methods, this one and GetBasketStatus pass the JSON to
        /// BaseServices.Get, so switching the verb means changing the call, not just the route
        /// string.
        /// </summary>
        public object GetOrderStatus(object obj)
        {
            var serviceObj = new BaseServices();
            try
            {
                var jsonToPost = JsonConvert.SerializeObject(obj);
                var serviceResponse = serviceObj.Get(Config.SelsaNor_TransactionServiceUrl, jsonToPost, "api/Quote/GetOrderStatus");
                return serviceResponse;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public object GetBasketStatus(object obj)
        {
            var serviceObj = new BaseServices();
            try
            {
                var jsonToPost = JsonConvert.SerializeObject(obj);
                var serviceResponse = serviceObj.Get(Config.SelsaNor_TransactionServiceUrl, jsonToPost, "api/Quote/GetBasketStatus");
                return serviceResponse;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// History is fetched with Post, like the quote value, even though it only reads data.
        /// </summary>
        public object GetQuoteHistory(object obj)
        {
            var serviceObj = new BaseServices();
            try
            {
                var jsonToPost = JsonConvert.SerializeObject(obj);
                var serviceResponse = serviceObj.Post(Config.SelsaNor_TransactionServiceUrl, jsonToPost, "api/Quote/GetQuoteHistory");
                return serviceResponse;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public object GetInspectionDetails(object obj)
        {
            var serviceObj = new BaseServices();
            try
            {
                var jsonToPost = JsonConvert.SerializeObject(obj);
                var serviceResponse = serviceObj.Post(Config.SelsaNor_TransactionServiceUrl, jsonToPost, "api/Quote/GetInspectionDetails");
                return serviceResponse;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// This follows the same steps as GetInspectionDetails and differs only in the route
        /// string, and null again stands for any failure.
        /// </summary>
        public object GetInspectionHistory(object obj)
        {
            var serviceObj = new BaseServices();
            try
            {
                var jsonToPost = JsonConvert.SerializeObject(obj);
                var serviceResponse = serviceObj.Post(Config.SelsaNor_TransactionServiceUrl, jsonToPost, "api/Quote/GetInspectionHistory");
                return serviceResponse;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
