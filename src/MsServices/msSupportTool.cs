/*
 * Wraps calls from a support tool to remote services. Each method builds a new BaseServices, turns
 * any input into JSON with Newtonsoft, and sends it with Get or Post to a base URL from Config
 * plus a relative path. Most calls go to the partner service, some to the master service, and
 * mCheckTests goes to its own service. The response text comes back unchanged as a dynamic, except
 * in GetDeviceCategory, which parses it into a typed list. No state is kept between calls, so the
 * methods can be called in any order, and every method catches any exception and returns null
 * instead.
 */
using SelsaNor_ModelLayer;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace IntegrationService.MsServices
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of calls, and a fresh BaseServices is
    /// made inside each method rather than shared.
    /// </summary>
    public class msSupportTool
    {
        public dynamic GetEnterprise()
        {
            BaseServices objBaseServices = new BaseServices();

            try
            {
                // The empty second argument means no payload goes with this GET; only the path
                // picks the data.
                var output = objBaseServices.Get(Config.SelsaNor_PartnerServiceUrl, "", @"api/support-tool/get-enterprise");

                return output;
            }
            catch (Exception ex)
            {
                // A null return covers every failure, whether the request failed or something else
                // threw, so callers must check for null before using the result.
                return null;
            }
        }

        /// <summary>
        /// The caller's object is sent as-is, so its property names become the JSON field names the
        /// partner service receives.
        /// </summary>
        public dynamic AddEnterprise(dynamic obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                // Newtonsoft turns a null obj into the JSON text null rather than throwing, so a
                // null argument is still posted.
                var inputs = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                // The reply text comes back unchanged; this method does not check whether it
                // reports success.
                string output = objBaseServices.Post(Config.SelsaNor_PartnerServiceUrl, inputs, @"api/support-tool/add-enterprise");

                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public dynamic GetStore()
        {
            BaseServices objBaseServices = new BaseServices();

            try
            {
                var output = objBaseServices.Get(Config.SelsaNor_PartnerServiceUrl, "", @"api/support-tool/get-store");

                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public dynamic AddStore(dynamic obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var inputs = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                string output = objBaseServices.Post(Config.SelsaNor_PartnerServiceUrl, inputs, @"api/support-tool/add-store");

                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Follows the same pattern as GetEnterprise and GetStore, changing only the path.
        /// </summary>
        public dynamic GetPartner()
        {
            BaseServices objBaseServices = new BaseServices();

            try
            {
                var output = objBaseServices.Get(Config.SelsaNor_PartnerServiceUrl, "", @"api/support-tool/get-partner");

                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public dynamic GetUser()
        {
            BaseServices objBaseServices = new BaseServices();

            try
            {
                var output = objBaseServices.Get(Config.SelsaNor_PartnerServiceUrl, "", @"api/support-tool/get-user");
                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// This path has no support-tool prefix but still goes to the partner service.
        /// </summary>
        public dynamic GetModelDetailsforPrice(dynamic obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var inputs = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                // Although the name says Get, the request is a POST so the serialized filter can
                // travel in the body.
                string output = objBaseServices.Post(Config.SelsaNor_PartnerServiceUrl, inputs, @"api/getmodeldetailsforprice");

                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns whatever test-group data the partner service sends for the posted object;
        /// updateSelsaNorGroups is the matching write call.
        /// </summary>
        public dynamic SelsaNorTestGroups(dynamic obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var inputs = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                string output = objBaseServices.Post(Config.SelsaNor_PartnerServiceUrl, inputs, @"api/support-tool/selsanor-testgroup");

                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the other calls, this goes through PostForMcheckMS to the MCheck 3.0 service at
        /// Config.MCheck3_MS_Url rather than the partner or master service.
        /// </summary>
        public dynamic mCheckTests(dynamic obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var inputs = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                // The JSON body goes through PostForMcheckMS, so any difference in headers or
                // handling lives in that method, not here.
                string output = objBaseServices.PostForMcheckMS(Config.MCheck3_MS_Url, inputs, @"api/GetDiagnosticTest");

                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The payload is passed through without checks, so the fields the partner service needs
        /// must already be on obj.
        /// </summary>
        public dynamic updateSelsaNorGroups(dynamic obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var inputs = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                string output = objBaseServices.Post(Config.SelsaNor_PartnerServiceUrl, inputs, @"api/updateSelsaNorGroups");

                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public dynamic GetDeviceModel(dynamic obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var inputs = JsonConvert.SerializeObject(obj);
                // Unlike the other GET calls, which pass an empty string, this one passes the
                // serialized obj as the second argument of Get.
                string output = objBaseServices.Get(Config.SelsaNor_MasterServiceUrl, inputs, @"api/getdevicemodel");

                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends the object to the master service, so aliases are stored with the master data
        /// rather than the partner data.
        /// </summary>
        public dynamic SaveUpdateModelAlias(dynamic obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var inputs = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                string output = objBaseServices.Post(Config.SelsaNor_MasterServiceUrl, inputs, @"api/SaveUpdateModelAlias");

                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Like SaveUpdateModelAlias, this posts to the master service and returns the reply text
        /// without parsing it.
        /// </summary>
        public dynamic InsertPhoneDetails(dynamic obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var inputs = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                string output = objBaseServices.Post(Config.SelsaNor_MasterServiceUrl, inputs, @"api/InsertPhoneDetails");

                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public dynamic GetStorageCapacity()
        {
            BaseServices objBaseServices = new BaseServices();

            try
            {
                // Sends no input, so every caller gets the same list from the master service.
                var output = objBaseServices.Get(Config.SelsaNor_MasterServiceUrl, "", @"api/GetStorageCapacity");

                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        // Warehouse Testgroup 
        public dynamic WarehouseTestGroups(dynamic obj)
        {
            // Posts to the same partner service as SelsaNorTestGroups but under the
            // warehouse-testgroup path.
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var inputs = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                string output = objBaseServices.Post(Config.SelsaNor_PartnerServiceUrl, inputs, @"api/support-tool/warehouse-testgroup");

                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Pairs with WarehouseTestGroups as updateSelsaNorGroups pairs with SelsaNorTestGroups.
        /// </summary>
        public dynamic updateWarehouseGroups(dynamic obj)
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                var inputs = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                // The update path sits outside support-tool, like updateSelsaNorGroups.
                string output = objBaseServices.Post(Config.SelsaNor_PartnerServiceUrl, inputs, @"api/updateWarehouseGroups");

                return output;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// The only method with a typed result; on failure it returns null instead of an empty
        /// list.
        /// </summary>
        public List<DeviceCategoryModel> GetDeviceCategory()
        {
            BaseServices objBaseServices = new BaseServices();
            try
            {
                String Response = objBaseServices.Get(Config.SelsaNor_MasterServiceUrl, "", @"api/GetDeviceCategory");
                // A body that does not parse as a JSON array of categories throws here and ends in
                // the catch, so the caller gets null; a body of the literal null also gives null.
                List<DeviceCategoryModel> lstDeviceCategory =
                    JsonConvert.DeserializeObject<List<DeviceCategoryModel>>(Response);                
                return lstDeviceCategory;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
