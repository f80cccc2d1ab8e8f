/*
 * Each method forwards one request to a remote transaction service. It serializes its argument to
 * JSON with Newtonsoft and posts it, with a method-specific route, to the base address in
 * Config.SelsaNor_TransactionServiceUrl, using a fresh BaseServices instance. No state is shared
 * between methods, so they can be called in any order. Most methods hand back the reply text
 * unparsed, while getTradingDevices and loggerror deserialize it into typed models. Every method
 * catches any exception and returns null, so callers see null instead of an exception.
 */
using SelsaNor_ModelLayer;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;



namespace IntegrationService.MsServices
{
    public partial class msTransaction_MS : IServices.ITransaction_MS
    {
        /// <summary>
        /// The argument is serialized as it is, so whatever public properties the caller's object
        /// has become the JSON body; the reply text comes back typed as object.
        /// </summary>
        public object DeleteCustomer(object obj)
        {
            var baseServices = new BaseServices();
            try
            {
                var post = JsonConvert.SerializeObject(obj);
                var result = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, post, "api/Customer/DeleteCustomer");
                return result;
            }
            catch (Exception)
            {
                // Catching the base Exception means serialization errors, network failures and
                // anything thrown by BaseServices.Post all end up as this null.
                return null;
            }
        }

        /// <summary>
        /// Same flow as DeleteCustomer with only the route changed, so the service, not this code,
        /// decides what fields an added customer needs.
        /// </summary>
        public object AddCustomer(object obj)
        {
            var baseServices = new BaseServices();
            try
            {
                var post = JsonConvert.SerializeObject(obj);
                var result = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, post, "api/Customer/AddCustomer");
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The reply is expected to be a JSON array of TradingDevicesModel; a reply of the literal
        /// null yields a null list, and text that is not such an array throws and is returned as
        /// null by the catch.
        /// </summary>
        public List<TradingDevicesModel> getTradingDevices(TradingDevicesModel obj)
        {
            var baseServices = new BaseServices();
            try
            {
                var post = JsonConvert.SerializeObject(obj);
                // Posting and parsing happen in one expression, so a failed post and a failed
                // parse reach the same catch and can't be told apart.
                return JsonConvert.DeserializeObject<List<TradingDevicesModel>>(baseServices.Post(Config.SelsaNor_TransactionServiceUrl, post, "api/getTradingDevices"));
            }
            catch (Exception)
            {
                return null;
            }

        }

        public object AddShipmentDetails(SelsaNor_ModelLayer.CreateShipmentsModel obj)
        {
            var baseServices = new BaseServices();
            try
            {
                var post = JsonConvert.SerializeObject(obj);
                return baseServices.Post(Config.SelsaNor_TransactionServiceUrl, post, "api/Shipment/AddShipmentDetails");

            }

            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The CreateLabelModel body is sent to the UpdateShipmentDetails route, so the service
        /// must accept label fields there.
        /// </summary>
        public object UpdateShipmentLabelDetails(SelsaNor_ModelLayer.CreateLabelModel obj)
        {
            var baseServices = new BaseServices();
            try
            {
                var post = JsonConvert.SerializeObject(obj);
                return baseServices.Post(Config.SelsaNor_TransactionServiceUrl, post, "api/Shipment/UpdateShipmentDetails");

            }

            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A failure while logging an error is itself swallowed here, so a null result means the
        /// error may not have been recorded and nothing else reports it.
        /// </summary>
        public ErrorModel loggerror(ErrorModel error)
        {
            var baseservices = new BaseServices();
            try
            {
                var post = JsonConvert.SerializeObject(error);
                // The reply is parsed back into an ErrorModel, so the service must answer with
                // JSON matching that type or the catch returns null.
                return JsonConvert.DeserializeObject<ErrorModel>(baseservices.Post(Config.SelsaNor_TransactionServiceUrl, post, "api/Shipment/LogError"));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The tracking reply is passed through as raw text; callers do their own parsing.
        /// </summary>
        public string GetShipmentTrackingDetails(TrackingModel obj)
        {
            var baseServices = new BaseServices();
            try
            {
                var post = JsonConvert.SerializeObject(obj);
                return baseServices.Post(Config.SelsaNor_TransactionServiceUrl, post, "api/Shipment/GetTrackingDetails");

            }

            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Like the tracking call, the reply string is returned untouched for the caller to parse.
        /// </summary>
        public string GetShipmentDetails(ShipmentDetails obj)
        {
            var baseServices = new BaseServices();
            try
            {
                var post = JsonConvert.SerializeObject(obj);
                return baseServices.Post(Config.SelsaNor_TransactionServiceUrl, post, "api/Shipment/GetShipmentDetails");

            }

            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the Shipment routes, this posts under the api/SSP path.
        /// </summary>
        public object GetInspectionHistoryDetails(object obj)
        {
            var baseServices = new BaseServices();
            try
            {
                var post = JsonConvert.SerializeObject(obj);
                return baseServices.Post(Config.SelsaNor_TransactionServiceUrl, post, "api/SSP/GetInspectionHistory");
            }
            catch (Exception)
            {
                return null;
            }
        }

        public object getBohNotificationDetails(object obj)
        {
            var baseServices = new BaseServices();
            try
            {
                var post = JsonConvert.SerializeObject(obj);
                var result = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, post, "api/get-boh-notification-details");
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public object WarehouseProcessLogs(object obj)
        {
            var baseServices = new BaseServices();
            try
            {
                var post = JsonConvert.SerializeObject(obj);
                var result = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, post, "api/WarehouseProcessLogs");
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }
       

        /// <summary>
        /// The report arrives as raw text typed as object, so callers needing the data must cast it
        /// to string and deserialize it themselves.
        /// </summary>
        public object GetDeviceSalesReport(object obj)
        {
            var baseServices = new BaseServices();
            try
            {
                var post = JsonConvert.SerializeObject(obj);
                var result = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, post, "api/DeviceReport/GetDeviceSalesReport");
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same payload as AddUnexpectedDevice_Selsanor; only the route differs, so the service
        /// decides how the two are handled.
        /// </summary>
        public string AddUnexpectedDevice(ModelsLayer.UnexpectedDeviceModel obj)
        {
            var baseServices = new BaseServices();
            try
            {
                var post = JsonConvert.SerializeObject(obj);
                var result = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, post, "api/WarehouseInspection/AddUnexpectedDevice");
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the service's reply string, or null on any exception, the same as
        /// AddUnexpectedDevice.
        /// </summary>
        public string AddUnexpectedDevice_Selsanor(ModelsLayer.UnexpectedDeviceModel obj)
        {
            var baseServices = new BaseServices();
            try
            {
                var post = JsonConvert.SerializeObject(obj);
                var result = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, post, "api/WarehouseInspection/AddUnexpectedDevice_Selsanor");
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
