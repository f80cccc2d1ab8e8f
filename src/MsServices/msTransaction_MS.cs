/*
 * Forwards transaction requests to a remote HTTP service whose base address is
 * Config.SelsaNor_TransactionServiceUrl. Each method creates its own BaseServices and calls a
 * fixed relative route. getLabelInfo sends a GET with a query string; every other method
 * serializes its argument to JSON with Newtonsoft and POSTs it. The methods share no state, so
 * they can be called in any order. Any exception thrown while serializing or calling is caught,
 * and the method returns null.
 */
using SelsaNor_ModelLayer;
using FileLogger;
using IntegrationService.IServices;
using Newtonsoft.Json;
using System;

namespace IntegrationService.MsServices
{
    public partial class msTransaction_MS : ITransaction_MS
    {

        public object getLabelInfo(int OrderDetailID)
        {


            BaseServices _baseservices = new BaseServices();

            try
            {


                // The ID is joined onto the route as text, so OrderDetailID 42 gives
                // "api/GetLabelInfo?OrderDetailId=42". The empty second argument is passed through
                // unchanged.
                return _baseservices.Get(Config.SelsaNor_TransactionServiceUrl, "", "api/GetLabelInfo?OrderDetailId=" + OrderDetailID);
            }
            catch (Exception ex)
            {
                // The caught exception is dropped, so a caller only sees null and gets no detail
                // about what failed.
                return null;
            }
        }


        public object InsertLocationNotificationLogs(dynamic obj)
        {


            BaseServices _baseservices = new BaseServices();

            try
            {
                // Serializes whatever runtime object is passed in. A null obj becomes the JSON
                // text null rather than an exception.
                var json = JsonConvert.SerializeObject(obj);
                string result = _baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/InsertLocationNotificationLogs");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }




        public object getBOHDetail(dynamic obj)
        {


            BaseServices _baseservices = new BaseServices();

            try
            {
                var json = JsonConvert.SerializeObject(obj);
                // The route drops the method's get prefix, so this posts to api/BOHDetail.
                string result = _baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/BOHDetail");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        public object getBoxClose(BoxModel obj)
        {


            BaseServices _baseservices = new BaseServices();

            try
            {
                var json = JsonConvert.SerializeObject(obj);
                // Unlike the other methods, this returns the Post result directly without a string
                // local. The request body is the serialized BoxModel.
                return _baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/BoxClose");
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        public object McheckInformation(dynamic obj)
        {


            BaseServices _baseservices = new BaseServices();

            try
            {
                var json = JsonConvert.SerializeObject(obj);
                // The response body is returned as the raw string from Post, not deserialized, so
                // callers must parse it themselves.
                string result = _baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/McheckInformation");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public object SaveLostDevice(dynamic obj)
        {


            BaseServices _baseservices = new BaseServices();

            try
            {
                var json = JsonConvert.SerializeObject(obj);
                string result = _baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/SaveLostDevice");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public object OrderCompleteTransaction(dynamic obj)
        {


            BaseServices _baseservices = new BaseServices();

            try
            {
                var json = JsonConvert.SerializeObject(obj);
                string result = _baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/OrderCompleteTransaction");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        public object IMEIDuplicateValidate(dynamic obj)
        {


            BaseServices _baseservices = new BaseServices();

            try
            {
                var json = JsonConvert.SerializeObject(obj);
                string result = _baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/IMEIDuplicateValidate");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        public object GetMcheckMapTestResult(dynamic obj)
        {


            BaseServices _baseservices = new BaseServices();

            try
            {
                var json = JsonConvert.SerializeObject(obj);
                // The route drops the method's Get prefix, so this posts to
                // api/McheckMapTestResult.
                string result = _baseservices.Post(Config.SelsaNor_TransactionServiceUrl, json, "api/McheckMapTestResult");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

    }
}
