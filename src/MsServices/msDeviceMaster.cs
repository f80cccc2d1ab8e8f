/*
 * Forwards device and phone-model requests to remote HTTP services and hands back what they
 * return. Every method builds a fresh BaseServices, optionally serializes its argument to JSON
 * with Newtonsoft, and sends it to a configured base address plus a fixed route, so no state is
 * kept between calls. Most methods return the raw response string typed as object and leave
 * parsing to the caller, while SaveReciperoData and GetDeviceModel deserialize it into typed
 * lists. Any exception during serialization, transport or parsing is caught and becomes a null
 * return, so callers must treat null as failure.
 */
using SelsaNor_ModelLayer;
using IntegrationService.IServices;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace IntegrationService.MsServices
{
    public class msDeviceMaster : IDeviceMaster
    {
        /// <summary>
        /// Sends an empty body, so the route alone selects the data, and the caller receives the
        /// response text rather than a parsed list.
        /// </summary>
        public object getPhoneModelList()
        {
            BaseServices bs = new BaseServices();
            try
            {
                string result = bs.Post(Config.SelsaNor_MasterServiceUrl, "", "api/PhoneModelList");
                return result;
            }
            catch (Exception ex) { return null; }
        }
        /// <summary>
        /// Unlike the other methods here, this one targets the partner service address rather than
        /// the master service address, so changing the master service configuration does not
        /// redirect it.
        /// </summary>
        public object getOverridePhoneModelSku(OverridePhoneModelsRequest obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                string json = JsonConvert.SerializeObject(obj);
                string result = bs.Post(Config.SelsaNor_PartnerServiceUrl, json, "api/enterprise/get-override-phonemodels");
                return result;
            }
            catch (Exception ex) { return null; }
        }
        public object getPhoneModelTacList()
        {
            BaseServices bs = new BaseServices();
            try
            {
                string result = bs.Post(Config.SelsaNor_MasterServiceUrl, "", "api/PhoneModelTacList");
                return result;
            }
            catch (Exception ex) { return null; }
        }
        /// <summary>
        /// The argument is typed as object, so its shape is not checked here: whatever public
        /// properties it has are serialized as JSON, and a null argument is sent as the JSON
        /// literal null.
        /// </summary>
        public object getTrackIP(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);
                var result = bs.Post(Config.SelsaNor_MasterServiceUrl, json, "api/trackIP");
                return result;
            }
            catch (Exception ex) { return null; }
        }
        public object GetDeviceImage(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);
                var result = bs.Post(Config.SelsaNor_MasterServiceUrl, json, "api/GetDeviceImage");
                return result;
            }
            catch (Exception ex) { return null; }
        }
        public object GetApplicationDuediligenceConstraints(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);
                var result = bs.Post(Config.SelsaNor_MasterServiceUrl, json, "api/GetApplicationDuediligenceConstraints");
                return result;
            }
            catch (Exception ex) { return null; }
        }
        public object GetPhoneModels()
        {
            BaseServices bs = new BaseServices();
            try
            {
                string result = bs.Post(Config.SelsaNor_MasterServiceUrl, "", "api/GetPhoneModels");
                return result;
            }
            catch (Exception ex) { return null; }
        }


        public object GetPhoneModelAliases()
        {
            BaseServices bs = new BaseServices();
            try
            {
                string result = bs.Post(Config.SelsaNor_MasterServiceUrl, "", "api/GetPhoneModelAliases");
                return result;
            }
            catch (Exception ex) { return null; }
        }
        public object getPhoneVendorDetail(object obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var json = JsonConvert.SerializeObject(obj);
                var result = bs.Post(Config.SelsaNor_MasterServiceUrl, json, "api/getPhoneVendorDetail");
                return result;
            }
            catch (Exception ex) { return null; }
        }

        /// <summary>
        /// Deserializes the response into a list of ReciperoSKU. A JSON null reply yields null, and
        /// a null or malformed reply throws inside the try and is also caught, so both cases reach
        /// the caller as null.
        /// </summary>
        public List<ReciperoSKU> SaveReciperoData(ReceperoDataModel _objReceperoDataModel)
        {
            BaseServices bs = new BaseServices();
            try
            {
                string json = JsonConvert.SerializeObject(_objReceperoDataModel);
                string result = bs.Post(Config.SelsaNor_MasterServiceUrl, json, "api/SaveReciperoData");
                var objresult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ReciperoSKU>>(result);
                return objresult;
            }
            catch (Exception ex) { return null; }
        }
        public object GetAllPhoneModelWithALias(PriceRequest obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                string json = JsonConvert.SerializeObject(obj);
                string result = bs.Post(Config.SelsaNor_MasterServiceUrl, json, "api/GetAllPhoneModelWithALias");
                return result;
            }
            catch (Exception ex) { return null; }
        }
        public object SaveFMIPLogs(FMIPModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                string json = JsonConvert.SerializeObject(obj);
                string result = bs.Post(Config.SelsaNor_MasterServiceUrl, json, "api/SaveFMIPLogs");
                return result;
            }
            catch (Exception ex) { return null; }
        }
        public object Warehouse_XGetAllPhoneModels()
        {
            BaseServices bs = new BaseServices();
            try
            {
                string result = bs.Post(Config.SelsaNor_MasterServiceUrl, "", "api/Warehouse_XGetAllPhoneModels");
                return result;
            }
            catch (Exception ex) { return null; }
        }
        /// <summary>
        /// The route carries a Model suffix that the method name lacks, so the server endpoint must
        /// be looked up by the route string rather than by this method's name.
        /// </summary>
        public object Warehouse_XInsertSKU(InsertSkuModel obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                string json = JsonConvert.SerializeObject(obj);
                string result = bs.Post(Config.SelsaNor_MasterServiceUrl, json, "api/Warehouse_XInsertSKUModel");
                return result;
            }
            catch (Exception ex) { return null; }
        }


        /// <summary>
        /// Uses GET rather than POST and puts the category into the route path. A value of 5 gives
        /// api/GetDeviceModelList/5, while null concatenates as an empty string and gives
        /// api/GetDeviceModelList/ with a trailing slash. The reply is parsed into a list of
        /// PhoneModel, and a failed parse returns null.
        /// </summary>
        public List<PhoneModel> GetDeviceModel(int? DeviceCategoryID)
        {
            BaseServices bs = new BaseServices();
            try
            {
                string result = bs.Get(Config.SelsaNor_MasterServiceUrl, "", "api/GetDeviceModelList/" + DeviceCategoryID);
                var objresult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PhoneModel>>(result);
                return objresult;
            }
            catch (Exception ex) { return null; }
        }
    }
}
