/*
 * Forwards warehouse inspection, device information, erase and status updates to a remote
 * transaction service. Each argument is serialized to JSON with Newtonsoft.Json and posted through
 * BaseServices to a fixed route under the base address in Config.SelsaNor_TransactionServiceUrl.
 * Every method follows the same path: build its own BaseServices, serialize, post, and return the
 * value from Post unchanged. No fields are kept and each call makes a fresh BaseServices, so the
 * methods need no particular call order. Any exception during serialization or posting is caught
 * and becomes a null return.
 */
using SelsaNor_ModelLayer;
using Newtonsoft.Json;
using System;

namespace IntegrationService.MsServices
{
    public partial class msTransaction_MS : IServices.ITransaction_MS
    {
        /// <summary>
        /// Posts to api/WarehouseInspection/SaveInspectionFmipCheck. The parameter is untyped, so
        /// the public shape of the runtime object passed in becomes the request body.
        /// </summary>
        public object SaveInspectionFmipCheck(object obj)
        {
            // A new instance per call, so nothing from an earlier request carries over to this
            // one.
            BaseServices baseServices = new BaseServices();
            try
            {
                // Serialization sits inside the try, so an object Newtonsoft.Json cannot serialize
                // yields null instead of throwing to the caller.
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/WarehouseInspection/SaveInspectionFmipCheck");
                return response;
            }
            catch (Exception e)
            {
                // Null is the only failure signal, because the caught exception is neither
                // rethrown nor recorded.
                return null;
            }
        }

        /// <summary>
        /// Same flow as SaveInspectionFmipCheck, aimed at the SaveLostStolenLogs route in the same
        /// WarehouseInspection group.
        /// </summary>
        public object SaveLostStolenLogs(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/WarehouseInspection/SaveLostStolenLogs");
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }


        /// <summary>
        /// Same flow again. Only the route string distinguishes this method from the two above it.
        /// </summary>
        public object SaveInspectionZeroValueDevice(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/WarehouseInspection/SaveInspectionZeroValueDevice");
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike its neighbours this is typed to return string, so the value from Post is handed
        /// back as a string. The route segment it posts to is GetQuoteExpireStatus.
        /// </summary>
        public string GetQuoteExpiredStatus(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/WarehouseInspection/GetQuoteExpireStatus");
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes a typed request model and posts to the api/SSP route group rather than
        /// api/WarehouseInspection.
        /// </summary>
        public object GetOrderDetailStatusHistory(OrderDetailStatusHistoryRequestModel obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/SSP/GetOrderDetailStatusHistory");
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts to a root-level route, api/save-deviceinformation, outside any controller group.
        /// </summary>
        public object SaveDeviceInforInSelsanor(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/save-deviceinformation");
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Differs from SaveDeviceInforInSelsanor only in the route,
        /// api/save_X_Lite-deviceinformation. The body is serialized the same way.
        /// </summary>
        public object SaveDeviceInforInSelsanor_X_Lite(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/save_X_Lite-deviceinformation");
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// The typed UpdateCustomIMEIDevice parameter fixes the request body shape at compile time,
        /// unlike the object-typed methods above.
        /// </summary>
        public object UpdateCustomIMEI(UpdateCustomIMEIDevice obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/UpdateCustomIMEI");
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// UpdateEraserStartDate and UpdateInspectStartDate take the same EraseInspectModel and
        /// serialize it identically, so here the route is the only thing telling the two requests
        /// apart.
        /// </summary>
        public object UpdateEraserStartDate(EraseInspectModel obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/UpdateErasedStartDate");
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the same EraseInspectModel body as UpdateEraserStartDate, to
        /// api/UpdateInspectStartDate.
        /// </summary>
        public object UpdateInspectStartDate(EraseInspectModel obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/UpdateInspectStartDate");
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// X_Lite counterpart of UpdateInspectStartDate. Its route is spelled
        /// UpdateInspectionStartDate_X_Lite, not UpdateInspectStartDate_X_Lite.
        /// </summary>
        public object UpdateInspectStartDate_X_Lite(EraseInspectModel obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/UpdateInspectionStartDate_X_Lite");
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Shares EraseInspectStatusModel with UpdateErasedStatus. As with the start-date pair,
        /// only the route separates them.
        /// </summary>
        public object UpdateInspectSingleStartDate(EraseInspectStatusModel obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/UpdateInspectSingleStartDate");
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends an ErrorSatusModel body, using the type name as it stands, to
        /// api/UpdateErrorStatus.
        /// </summary>
        public object UpdateErrorStatus(ErrorSatusModel obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/UpdateErrorStatus");
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Same body type as UpdateInspectSingleStartDate, posted to api/UpdateErasedStatus.
        /// </summary>
        public object UpdateErasedStatus(EraseInspectStatusModel obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/UpdateErasedStatus");
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts a Warehouse_xDeviceModel to api/UpdateContentAfterErase.
        /// </summary>
        public object UpdateContentAfterErase(Warehouse_xDeviceModel obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var jsonData = JsonConvert.SerializeObject(obj);
                var response = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, jsonData, "api/UpdateContentAfterErase");
                return response;
            }
            catch (Exception e)
            {
                // A null here cannot be told apart from a null that Post itself might return, so
                // callers see both cases the same way.
                return null;
            }
        }
    }
}
