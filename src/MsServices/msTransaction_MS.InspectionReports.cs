/*
 * Forwards inspection, due diligence and report requests to the transaction service. Each method
 * serializes its argument to JSON with Newtonsoft.Json and posts it to
 * Config.SelsaNor_TransactionServiceUrl under a route fixed per method, using a new BaseServices
 * instance each time. No state is shared between calls, so they can be made in any order. Most
 * methods turn any exception into a null result, while SaveDuediligence lets the exception reach
 * the caller.
 */
using SelsaNor_ModelLayer;
using IntegrationService.IServices;
using Newtonsoft.Json;
using System;

namespace IntegrationService.MsServices
{
    public partial class msTransaction_MS : ITransaction_MS
    {
        /// <summary>
        /// Returns whatever Post returns for the inspection route; obj can be any value the JSON
        /// serializer accepts.
        /// </summary>
        public object SaveInspection(object obj)
        {
            BaseServices objBaseService = new BaseServices();
            try
            {
                // Serialization runs inside the try, so a serializer failure also ends in the null
                // return below.
                string doc = JsonConvert.SerializeObject(obj);
                return objBaseService.Post(Config.SelsaNor_TransactionServiceUrl, doc, "api/WarehouseInspection/SaveInspection");
            }
            catch (Exception ex)
            {
                // A null here cannot be told apart from a null that Post itself returns.
                return null;
            }

        }

        /// <summary>
        /// Post's result is discarded, so success shows only as a return without an exception.
        /// </summary>
        public void SaveDuediligence(Duediligence obj)
        {
            BaseServices objBaseService = new BaseServices();
            try
            {
                string doc = JsonConvert.SerializeObject(obj);
                 objBaseService.Post(Config.SelsaNor_TransactionServiceUrl, doc, "api/WarehouseInspection/SaveDuediligence");
            }
            catch (Exception dex)
            {
                // Unlike the other methods, the failure is passed on to the caller instead of
                // being turned into null.
                throw dex;
            }
        }

        public object GetDeviceReport(object obj)
        {
            BaseServices objBaseService = new BaseServices();
            try
            {
                string doc = JsonConvert.SerializeObject(obj);
                return objBaseService.Post(Config.SelsaNor_TransactionServiceUrl, doc, "api/DeviceReport/GetDeviceReport");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Works like GetDeviceReport; only the route under api/DeviceReport differs.
        /// </summary>
        public object GetVarianceReport(object obj)
        {
            BaseServices objBaseService = new BaseServices();
            try
            {
                string doc = JsonConvert.SerializeObject(obj);
                return objBaseService.Post(Config.SelsaNor_TransactionServiceUrl, doc, "api/DeviceReport/GetVarianceReport");
            }
            catch (Exception exM)
            {
                return null;
            }
        }
        public object GetReInspectionReport(object obj)
        {
            BaseServices objBaseService = new BaseServices();
            try
            {
                string doc = JsonConvert.SerializeObject(obj);
                return objBaseService.Post(Config.SelsaNor_TransactionServiceUrl, doc, "api/DeviceReport/GetReInspectionReport");
            }
            catch (Exception exM)
            {
                return null;
            }
        }
        public object GetQuotedHistoryReport(object obj)
        {
            BaseServices objBaseService = new BaseServices();
            try
            {
                string doc = JsonConvert.SerializeObject(obj);
                return objBaseService.Post(Config.SelsaNor_TransactionServiceUrl, doc, "api/DeviceReport/GetQuotedHistoryReport");
            }
            catch (Exception exM)
            {
                return null;
            }
        }

        /// <summary>
        /// Works the same way, but its route sits directly under api/ rather than api/DeviceReport.
        /// </summary>
        public object GetLocationHistoryReport(object obj)
        {
            BaseServices objBaseService = new BaseServices();
            try
            {
                string doc = JsonConvert.SerializeObject(obj);
                return objBaseService.Post(Config.SelsaNor_TransactionServiceUrl, doc, "api/GetLocationHistoryReport");
            }
            catch (Exception exM)
            {
                return null;
            }
        }

        public object GetBackOfficeDeviceReport(object obj)
        {
            BaseServices objBaseService = new BaseServices();
            try
            {
                string doc = JsonConvert.SerializeObject(obj);
                return objBaseService.Post(Config.SelsaNor_TransactionServiceUrl, doc, "api/DeviceReport/GetBackOfficeDeviceReport");
            }
            catch (Exception exM)
            {
                // Callers must check for null to detect a failed request or serialization.
                return null;
            }
        }
    }
}
