/*
 * Forwards payment-file and customer-payment requests to remote services and turns their JSON
 * replies into typed lists. Each method serializes its model with Json.NET and posts it through a
 * fresh BaseServices to a route on the transaction service; the phone-model list goes to the
 * master service instead. The returned string is then deserialized into a List of the matching
 * model. Nothing is kept between calls. Any exception, from the post, from parsing the reply or
 * from configuration, is caught and reported as null, so a caller cannot tell a failure from a
 * reply of JSON null.
 */
using SelsaNor_ModelLayer;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;


namespace IntegrationService.MsServices
{
    public class msPaymentGeneration
    {
        public List<CustomerPaymentTypeModel> GetCustomerPaymentType(CustomerPaymentTypeModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {

                string jsonString = JsonConvert.SerializeObject(obj);
                // The reply must be a JSON array or null; a single object would make
                // DeserializeObject throw, and the catch turns that into a null return.
                var response = JsonConvert.DeserializeObject<List<CustomerPaymentTypeModel>>(bs.Post(Config.SelsaNor_TransactionServiceUrl, jsonString, "api/payment-generation/get-customer-type", null));

                return response;
            }
            catch (Exception ex) { return null; }
        }

        public List<PhoneModel> GetPhoneModel()
        {
            BaseServices bs = new BaseServices();
            try
            {


                // No model is sent: the body is an empty string, and the route is on the master
                // service rather than the transaction service.
                var response = JsonConvert.DeserializeObject<List<PhoneModel>>(bs.Post(Config.SelsaNor_MasterServiceUrl, "", "api/PhoneModelList", null));

                return response;
            }
            catch (Exception ex) { return null; }
        }

        public List<CustomerPaymentTypeModel> AddPAymentFileDetails(CustomerPaymentTypeModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {

                string jsonString = JsonConvert.SerializeObject(obj);
                // Although this call adds payment details, the reply is still read as a list of
                // CustomerPaymentTypeModel.
                var response = JsonConvert.DeserializeObject<List<CustomerPaymentTypeModel>>(bs.Post(Config.SelsaNor_TransactionServiceUrl, jsonString, "api/payment-file-generation/add-payment-details", null));
                return response;
            }
            catch (Exception ex) { return null; }
        }

        public List<DownlaodExcelFileModel> GetPaymentDetails(DownlaodExcelFileModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                string jsonString = JsonConvert.SerializeObject(obj);
                var response = JsonConvert.DeserializeObject<List<DownlaodExcelFileModel>>(bs.Post(Config.SelsaNor_TransactionServiceUrl, jsonString, "api/payment-file-generation/get-payment-details", null));
                return response;
            }
            catch (Exception ex) { return null; }
        }

        public List<GetpaymentFileDetailsModel> GetPaymentFileDetails(GetpaymentFileDetailsModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                string jsonString = JsonConvert.SerializeObject(obj);
                var response = JsonConvert.DeserializeObject<List<GetpaymentFileDetailsModel>>(bs.Post(Config.SelsaNor_TransactionServiceUrl, jsonString, "api/payment-file-generation/get-payment-file-details", null));
                return response;
            }
            catch (Exception ex) { return null; }
        }

        public List<GetpaymentFileDetailsModel> GetPaymentStatus(GetpaymentFileDetailsModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                string jsonString = JsonConvert.SerializeObject(obj);
                var response = JsonConvert.DeserializeObject<List<GetpaymentFileDetailsModel>>(bs.Post(Config.SelsaNor_TransactionServiceUrl, jsonString, "api/payment-file-generation/get-payment-status", null));
                return response;
            }
            catch (Exception ex) { return null; }
        }

        public List<GetpaymentFileDetailsModel> UpdateFilePaymentStatus(GetpaymentFileDetailsModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                string jsonString = JsonConvert.SerializeObject(obj);
                // The status update follows the same pattern as the reads: its reply is parsed as
                // a list of GetpaymentFileDetailsModel.
                var response = JsonConvert.DeserializeObject<List<GetpaymentFileDetailsModel>>(bs.Post(Config.SelsaNor_TransactionServiceUrl, jsonString, "api/payment-file-generation/update-payment-status", null));
                return response;
            }
            catch (Exception ex) { return null; }
        }

        public List<CustomerPaymentTypeModel> GetPaymentTypes(CustomerPaymentTypeModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                string jsonString = JsonConvert.SerializeObject(obj);
                var response = JsonConvert.DeserializeObject<List<CustomerPaymentTypeModel>>(bs.Post(Config.SelsaNor_TransactionServiceUrl, jsonString, "api/payment-file-generation/get-payment-type", null));

                return response;
            }
            catch (Exception ex) { return null; }
        }
        public List<CustomerOrderDetailModel> GetOrderDetailByCustomerPaymentID(CustomerPaymentTypeModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                // A missing IsEncrypted key gives a null string, which Convert.ToBoolean reads as
                // false. Values such as "true" or "False" parse case-insensitively, and any other
                // text throws FormatException, which the catch turns into a null return.
                bool IsEncrypted = Convert.ToBoolean(ConfigurationManager.AppSettings["IsEncrypted"]);
                // The flag is written onto the caller's own object before serialization so that it
                // travels in the JSON body, and the caller sees IsEncrypted changed afterwards.
                obj.IsEncrypted = IsEncrypted;
                string jsonString = JsonConvert.SerializeObject(obj);
                // Unlike the other methods, the reply is parsed as CustomerOrderDetailModel rather
                // than as the request's type.
                var response = JsonConvert.DeserializeObject<List<CustomerOrderDetailModel>>(bs.Post(Config.SelsaNor_TransactionServiceUrl, jsonString, "api/Customer/GetOrderDetailByCustomerPaymentID", null));

                return response;
            }
            catch (Exception ex) { return null; }
        }
    }
}
