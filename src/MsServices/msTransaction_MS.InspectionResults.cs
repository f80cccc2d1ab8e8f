/*
 * Seven wrappers here forward an arbitrary request object to a fixed route on the transaction
 * service and hand back whatever BaseServices.Post returns. Each call builds its own BaseServices,
 * and the methods share no fields and need no particular call order.
 */
using Newtonsoft.Json;
using System;

namespace IntegrationService.MsServices
{
    /// <summary>
    /// Implements ITransaction_MS by posting each request as JSON to the transaction service at
    /// Config.SelsaNor_TransactionServiceUrl; every method returns the response string, or null when
    /// serializing or posting throws.
    /// </summary>
    public partial class msTransaction_MS: IntegrationService.IServices.ITransaction_MS
    {
        public object GetTrackingDetails(object obj)
        {
            BaseServices service = new BaseServices();
            try
            {
                // Newtonsoft serializes the object as it stands, so its public property names
                // become the JSON field names the route receives.
                var json = JsonConvert.SerializeObject(obj);
                return service.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/LogisticMock/GetTrackingDetails");
            }
            catch (Exception ex)
            {
                // Null means either serialization or the post threw, and the caller gets null
                // instead of the exception.
                return null;
            }

        }

        public object GetInspectionResultDetails(object obj)
        {
            BaseServices service = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);
                // Only this route sits under the Quote prefix.
                return service.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/Quote/GetInspectionResult");
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        public object SaveTestFailedImageDetail(object obj)
        {
            BaseServices service = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);
                // The save, search and inspection calls share the DeviceReport prefix and differ
                // only in the final route segment.
                return service.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/DeviceReport/SaveTestFailedImageDetail");
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public object SearchTestFailedImageDetail(object obj)
        {
            BaseServices service = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);
                return service.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/DeviceReport/SearchTestFailedImageDetail");
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public object InspectionTestFailedDetail(object obj)
        {
            BaseServices service = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);
                // Only the endpoint path differs from the two DeviceReport methods above.
                return service.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/DeviceReport/InspectionTestFailedDetail");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public object getOrderDetailFromIMEI(object obj)
        {
            BaseServices service = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);
                // Unlike the routes above, this one has no controller segment between api and the
                // action name.
                return service.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/getOrderDetailFromIMEI");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public object getOrderDetailStatusWarehouse_X(object obj)
        {
            BaseServices service = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);
                // This route also sits directly under api, and its action name matches the method
                // name exactly, including the _X suffix.
                return service.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/getOrderDetailStatusWarehouse_X");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
