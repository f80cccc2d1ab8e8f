/*
 * Forwards device-report requests, such as aged devices, BOH status, captured condition images and
 * inspection report notes, to the transaction service. Two methods, getAgedDevices and
 * GetStatusForBOH, parse the reply into a list of BOH. The others hand the raw service response
 * back to the caller. GetCustomerEncryptedData puts its id in the route instead of sending a body.
 * The methods share no state beyond the configured URL, so they can be called in any order.
 */
using SelsaNor_ModelLayer;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using IntegrationService.IServices;

namespace IntegrationService.MsServices
{
    /// <summary>
    /// Each method builds its own BaseServices, sends a JSON body to the transaction service at
    /// Config.SelsaNor_TransactionServiceUrl and turns any exception into a null return, so callers
    /// must treat null as failure.
    /// </summary>
    public partial class msTransaction_MS : ITransaction_MS
    {
        /// <summary>
        /// Serializes whatever filter object the caller passes and posts it to api/GetAgedDevices,
        /// then parses the reply as a list of BOH records.
        /// </summary>
        public List<BOH> getAgedDevices(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var parameters = JsonConvert.SerializeObject(obj);
                // A malformed reply throws inside DeserializeObject and also ends in the catch, so
                // null can mean a transport failure or a parse failure. A reply body of JSON null
                // also gives null, which looks the same to callers.
                var result = JsonConvert.DeserializeObject<List<BOH>>(baseServices.Post(Config.SelsaNor_TransactionServiceUrl, parameters, "api/GetAgedDevices"));
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Follows the same serialize, post and parse path as getAgedDevices, but against
        /// api/GetStatusForBOH.
        /// </summary>
        public List<BOH> GetStatusForBOH(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var parameters = JsonConvert.SerializeObject(obj);
                var result = JsonConvert.DeserializeObject<List<BOH>>(baseServices.Post(Config.SelsaNor_TransactionServiceUrl, parameters, "api/GetStatusForBOH"));
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public object GetCustomerEncryptedData(string orderdetailid)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                // The id is concatenated straight onto the route as its last path segment, and an
                // empty string is passed in the body position. A null id leaves the route ending
                // in a slash.
                var result = baseServices.Get(Config.SelsaNor_TransactionServiceUrl, "", "api/get-customer-encrypted-doc/" + orderdetailid);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the Post result without deserializing it, so the caller must parse the report
        /// data itself.
        /// </summary>
        public object GetQuotedHistoryReportCustomerData(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var parameters = JsonConvert.SerializeObject(obj);
                // This and the other DeviceReport routes share the api/DeviceReport/ prefix, while
                // capturing-condition-images further down is a top-level route.
                var result = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, parameters, "api/DeviceReport/GetQuotedHistoryReportCustomerData");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public object GetImageCapturedReport(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var parameters = JsonConvert.SerializeObject(obj);
                var result = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, parameters, "api/DeviceReport/GetImageCapturedReport");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the serialized image-capture request and returns the service's reply unchanged.
        /// </summary>
        public object CapturingConditionImages(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var parameters = JsonConvert.SerializeObject(obj);
                var result = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, parameters, "api/capturing-condition-images");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same shape as GetImageCapturedReport, so the id used for lookup travels inside
        /// the posted object rather than in the route.
        /// </summary>
        public object GetImageCapturedReportByID(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var parameters = JsonConvert.SerializeObject(obj);
                var result = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, parameters, "api/DeviceReport/GetImageCapturedReportByID");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The string return type shows that the four-argument Post result is handed back as-is.
        /// Null still signals failure.
        /// </summary>
        public string AddTransactionReportNotes(TransactionReportNotes obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var parameters = JsonConvert.SerializeObject(obj);
                // Unlike the report calls, this passes an explicit null as a fourth argument to
                // Post.
                var result = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, parameters, "api/WarehouseInspection/AddTransactionReportNotes", null);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Reading notes is also a POST with a TransactionReportNotes body, so the same type serves
        /// as both the payload for adding and the filter for reading.
        /// </summary>
        public string GetTransactionReportNotes(TransactionReportNotes obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var parameters = JsonConvert.SerializeObject(obj);
                var result = baseServices.Post(Config.SelsaNor_TransactionServiceUrl, parameters, "api/WarehouseInspection/GetTransactionReportNotes", null);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
