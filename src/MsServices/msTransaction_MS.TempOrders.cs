/*
 * Forwards requests to a remote transaction service over HTTP: each method serializes its argument
 * to JSON with Newtonsoft and posts it to the configured service base URL under a fixed route.
 * Most methods hand back the raw response text unparsed, while the newsletter method discards it
 * and the lost-devices method deserializes it into a typed list. Each call builds its own
 * BaseServices instance, so no state is shared and the methods can be called in any order. Any
 * exception is caught and turned into a null return.
 */
using SelsaNor_ModelLayer;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace IntegrationService.MsServices
{
    public partial class msTransaction_MS : IntegrationService.IServices.ITransaction_MS
    {
        public object GetTempOrder(object obj)
        {
            // A fresh helper is created per call, so concurrent calls do not share a BaseServices
            // instance.
            BaseServices bs = new BaseServices();
            try
            {
                // The argument may be any object; its public shape, as Newtonsoft sees it, becomes
                // the request body.
                var objJsonString = JsonConvert.SerializeObject(obj);
                string response = bs.Post(Config.SelsaNor_TransactionServiceUrl, objJsonString, "api/get-temp-order");
                // The response text is returned as is; callers must parse it themselves.
                return response;
            }
            catch (Exception ex)
            {
                // Exceptions from serialization or the post are swallowed without keeping their
                // details, so null is the only sign that the call failed.
                return null;
            }

        }
        public object GetTempRetailOrderDetails(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var objJsonString = JsonConvert.SerializeObject(obj);
                string response = bs.Post(Config.SelsaNor_TransactionServiceUrl, objJsonString, "api/get-temp-retail-order");
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }

        }
        public object UploadOrderImages(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var objJsonString = JsonConvert.SerializeObject(obj);
                // The route is passed separately from the base URL, so every method here targets
                // the same service and differs only in this route string.
                string response = bs.Post(Config.SelsaNor_TransactionServiceUrl, objJsonString, "api/save-uploaded-order-images");
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        public object GetMcheckInfoDiagnosticResult(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var objJsonString = JsonConvert.SerializeObject(obj);
                string response = bs.Post(Config.SelsaNor_TransactionServiceUrl, objJsonString, "api/get-mcheck-info-diagnostic-result");
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }

        }


        /// <summary>
        /// The parameter is typed, unlike the object-based methods above, but the
        /// serialize-post-return flow is the same.
        /// </summary>
        public string UpdateReturnKitRequestInformation(ReturnKitInformation obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var objJsonString = JsonConvert.SerializeObject(obj);
                string response = bs.Post(Config.SelsaNor_TransactionServiceUrl, objJsonString, "api/Shipment/UpdateReturnKitRequestInformation");
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        public string GetReturnShipmentBatchOrderDetail(DocumentShipmentModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var objJsonString = JsonConvert.SerializeObject(obj);
                string response = bs.Post(Config.SelsaNor_TransactionServiceUrl, objJsonString, "api/Shipment/GetReturnShipmentBatchOrderDetail");
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }

        }
        /// <summary>
        /// The same pattern as the temp-order methods: JSON body, fixed route, raw text back, null
        /// on an exception.
        /// </summary>
        public object SaveAssetsDetails(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var objJsonString = JsonConvert.SerializeObject(obj);
                string response = bs.Post(Config.SelsaNor_TransactionServiceUrl, objJsonString, "api/save-assets-detail");
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public object TempRetailOrderRejected(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var objJsonString = JsonConvert.SerializeObject(obj);
                string response = bs.Post(Config.SelsaNor_TransactionServiceUrl, objJsonString, "api/temp-retail-order-rejected");
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        public NewsletterSubscriberModel SaveNewsletterSubscribers(NewsletterSubscriberModel objSubscriber)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var objJsonString = JsonConvert.SerializeObject(objSubscriber);
                // The response is ignored, so success is judged only by the absence of an
                // exception.
                bs.Post(Config.SelsaNor_TransactionServiceUrl, objJsonString, "api/NewsletterSubscriber/SaveNewsletterSubscriber");
                // On success the caller gets back the very instance it passed in, unchanged.
                return objSubscriber;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public List<BOH> getLostDevices(object obj)
        {
            BaseServices bs = new BaseServices();

            try
            {
                var objJsonString = JsonConvert.SerializeObject(obj);
                var result = bs.Post(Config.SelsaNor_TransactionServiceUrl, objJsonString, "api/GetLostDevices");
                // The body is expected to be a JSON array whose items map onto BOH. A body that
                // does not fit throws here and is caught below.
                List<BOH> boh = JsonConvert.DeserializeObject<List<BOH>>(result);

                return boh;
            }
            catch (Exception ex)
            {
                // Null covers both a failed post and a failed parse, so callers cannot tell the
                // two apart.
                return null;
            }
        }
    }
}
