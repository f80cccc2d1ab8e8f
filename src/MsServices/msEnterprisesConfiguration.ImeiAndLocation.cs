/*
 * Posts IMEI and location data as JSON to remote services and reduces each outcome to a plain
 * return value, turning any exception into false or null.
 */
using System;
using IntegrationService.IServices;
using Newtonsoft.Json;
using SelsaNor_ModelLayer;

namespace IntegrationService.MsServices
{
    public partial class msEnterprisesConfiguration : IEnterprisesConfiguration
    {
        private FileLogger.FileLogger logger = null;
        public msEnterprisesConfiguration()
        {
            // Uses the shared single logger instance.
            logger = FileLogger.FileLogger.SingleInstance;
        }

        public bool SaveImeiManually (ManuallyProcessData obj)
        {
            BaseServices baseServics = new BaseServices();
            try
            {
                string reqbody = JsonConvert.SerializeObject(obj);
                string responseStr = baseServics.Post(Config.SelsaNor_TransactionServiceUrl, reqbody, "api/save-imei-manually");

                // A reply that fails to parse, or parses to null, throws here or when OrderStatus
                // is read, and so yields false below.
                ManuallyProcessDataResponse serializedResponse = JsonConvert.DeserializeObject<ManuallyProcessDataResponse>(responseStr);
                return serializedResponse.OrderStatus;

            } catch( Exception ex)
            {
                // A failed request and a false OrderStatus both return false to the caller.
                return false;
            }
        }

        public object UploadLocation (object obj)
        {
            BaseServices baseServics = new BaseServices();
            try
            {
                string data = JsonConvert.SerializeObject(obj);
                // The raw response string is returned unparsed.
                return baseServics.Post(Config.SelsaNor_PartnerServiceUrl, data, "api/UploadLocation");

            } catch (Exception ex)
            {
                return null;
            }
        }
    }
}
