/*
 * Forwards warehouse, report, shipment and dashboard requests to remote HTTP services. Each method
 * serializes its argument to JSON with Json.NET, creates its own BaseServices, and hands the JSON
 * and a relative route to bs.Post or bs.Get. The base address comes from Config: the partner
 * service URL for the map-tests lookup and the transaction service URL everywhere else. The
 * methods keep no shared state, so they can be called in any order. Any exception from
 * serialization or from the remote call is swallowed: methods with a return value give back null,
 * so callers must treat null as failure.
 */
using SelsaNor_ModelLayer;
using IntegrationService.IServices;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IntegrationService.MsServices
{
    public partial class msTransaction_MS : ITransaction_MS
    {
        /// <summary>
        /// This is the only method that targets the partner service URL. The argument is untyped,
        /// so whatever shape the caller passes is serialized and sent as-is.
        /// </summary>
        public object GetWarehouse_XSelsanorMapTests(object obj)
        {
            // A new BaseServices is built for every call, so nothing is cached or reused between
            // requests.
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                return bs.Post(Config.SelsaNor_PartnerServiceUrl, json, "api/GetWarehouse_XSelsanorMapTests");
            }
            catch (System.Exception)
            {
                // This null covers both a failed serialization and an exception thrown by Post, so
                // the caller cannot tell the two apart.
                return null;
            }
        }

        public object UpdateDevicesColor(DeviceColorModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                // The response from Post is returned unchanged. This method does not interpret it.
                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/UpdateDevicesColor");
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The whole array is sent in one request as a JSON array. An empty array serializes to []
        /// and is still posted.
        /// </summary>
        public object InsertFaultyImages(DeviceFaultImages[] obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/InsertFaultyImages");
            }
            catch (System.Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The request body is the reset model serialized as-is.
        /// </summary>
        public object Warehouse_xResetFailTestImage(WarehouseFaultyImagesResetModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/Warehouse_xResetFailTestImage");
            }
            catch (System.Exception)
            {
                return null;
            }
        }
        public object GetFaultyImages(int id)
        {
            BaseServices bs = new BaseServices();
            try
            {
                // This builds a one-property object, so id 42 becomes {"id":42}.
                var json = JsonConvert.SerializeObject(new { id });

                // The id also goes into the route path. For id 42 the route is
                // api/GetFaultyImages/42.
                return bs.Get(Config.SelsaNor_TransactionServiceUrl, json, "api/GetFaultyImages/" + id);
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts to the Warehouse_xValidateBatchID route. Here the route name carries the
        /// Warehouse_x prefix that the method name lacks.
        /// </summary>
        public object ValidateBatchID(Warehouse_xBatchModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/Warehouse_xValidateBatchID");
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Four report methods take the same WarehouseXReportRequestModel: this one,
        /// GetWarehouse_x_Lite_Full_Report, GetAverageReport and GetHourlyReport. Only the route
        /// string decides which report the service builds.
        /// </summary>
        public object GetWarehouse_xReport(WarehouseXReportRequestModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/GetWarehouse_xReport");
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        public object GetWarehouse_x_Lite_Full_Report(WarehouseXReportRequestModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                // The route is GetWarehouse_x_LiteFullReport, which is spelled differently from
                // this method's name.
                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/GetWarehouse_x_LiteFullReport");
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the neighbouring report methods, this one takes an InspectionReportUDIDetail as
        /// its body.
        /// </summary>
        public object GetWarehouse_xliteReport(InspectionReportUDIDetail obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/GetWarehouse_xliteReport");
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        public object GetAverageReport(WarehouseXReportRequestModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/GetAverageReport");
            }
            catch (System.Exception)
            {
                return null;
            }
        }
        public object GetHourlyReport(WarehouseXReportRequestModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/GetHourlyReport");
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The request goes to the GetUpdateOrderDetailStatusWarehouse_X route, whatever object the
        /// caller supplies.
        /// </summary>
        public object GetOrderDetailStatus(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/GetUpdateOrderDetailStatusWarehouse_X");
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The payload is posted to the UpdateInspectionEndDate route.
        /// </summary>
        public object UpdateInspectionStatus(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/UpdateInspectionEndDate");
            }
            catch (System.Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The body goes to the UpdateBerStatus route. Note the route's casing differs from the
        /// method name.
        /// </summary>
        public object UpdateBERStatus(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/UpdateBerStatus");
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// This method is declared to return string, so Post's result must be usable as a string
        /// here. On failure it returns null rather than an empty string.
        /// </summary>
        public string GetShipmentDocumentDetails(DocumentShipmentModel obj)
        {
            BaseServices bs = new BaseServices();

            try
            {
                string json = JsonConvert.SerializeObject(obj);
                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/Shipment/GetShipmentDocumentDetails");

            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same DocumentShipmentModel as the other Shipment routes. Only the route path
        /// differs.
        /// </summary>
        public string GetShipmentDownloadedDocument(DocumentShipmentModel obj)
        {
            BaseServices bs = new BaseServices();

            try
            {
                string json = JsonConvert.SerializeObject(obj);
                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/Shipment/GetShipmentDownloadedDocument");

            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends the shipment model to the return-kit update route under the Shipment controller
        /// path.
        /// </summary>
        public string UpdateReturnKitInformation(DocumentShipmentModel obj)
        {
            BaseServices bs = new BaseServices();

            try
            {
                string json = JsonConvert.SerializeObject(obj);
                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/Shipment/UpdateReturnKitInformation");

            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The list is serialized as a single JSON array, so all documents go in one request rather
        /// than one request per item.
        /// </summary>
        public string UpdateShipmentDocument(System.Collections.Generic.List<DocumentShipmentModel> obj)
        {
            BaseServices bs = new BaseServices();

            try
            {
                string json = JsonConvert.SerializeObject(obj);

                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/Shipment/UpdateShipmentDocumentStatus");

            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// There is no await, so the body runs synchronously and the returned Task is already
        /// complete. Post's result is discarded and any exception is dropped, so the caller cannot
        /// learn whether the log was saved.
        /// </summary>
        public async Task SaveLogisticRequestResponse(LogisticRequestResponseModel obj)
        {
            BaseServices bs = new BaseServices();

            try
            {
                string json = JsonConvert.SerializeObject(obj);

                bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/Shipment/SaveLogisticRequestResponse");
            }
            catch (System.Exception)
            {
            }
        }

        public string UpdateUploadShipmentDocumentStatus(int OrderDetailId)
        {
            BaseServices bs = new BaseServices();

            try
            {
                // A bare int serializes to a plain JSON number, for example 17 becomes 17, not an
                // object like {"OrderDetailId":17}.
                string json = JsonConvert.SerializeObject(OrderDetailId);
                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/Shipment/UpdateUploadShipmentDocumentStatus");

            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Dashboard routes use hyphenated path segments under api/Dashboard, unlike the other
        /// routes in this class.
        /// </summary>
        public object GetEnterpriseStoreOrderDetails(EnterpriseStoreOrderInfoRequestModel obj)
        {
            BaseServices bs = new BaseServices();

            try
            {
                string json = JsonConvert.SerializeObject(obj);
                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/Dashboard/get-enterprise-store-order-detail");

            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The grouping request model is serialized and posted to the dashboard test-grouping
        /// route. The result is returned untyped.
        /// </summary>
        public object GetDeviceOrderDetailTestGrouping(OrderDetailTestGroupingRequestModel obj)
        {
            BaseServices bs = new BaseServices();

            try
            {
                string json = JsonConvert.SerializeObject(obj);
                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/Dashboard/get-device-order-detail-test-grouping");

            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The argument is untyped, so any serializable object is accepted. It is posted to the
        /// save-complete-order-info-temporarily route.
        /// </summary>
        public object SaveCompleteOrderInfoTemporarily(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);

                return bs.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/save-complete-order-info-temporarily");
            }
            catch (System.Exception)
            {
                // As with the other methods, null here signals that serialization or the remote
                // call threw.
                return null;
            }
        }
    }

}
