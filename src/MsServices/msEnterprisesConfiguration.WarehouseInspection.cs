/*
 * Forwards warehouse, inspection, login, boxing and customer requests to the partner service at
 * Config.SelsaNor_PartnerServiceUrl and hands back whatever the BaseServices call returns. Methods
 * that take an object serialize it with Json.NET and send it through Post to a fixed route. The
 * inspection methods build a query-string route from their integer arguments and call Get with
 * that route plus a JSON dictionary built from them. Each method creates its own BaseServices, so
 * no state is shared between calls and they can be made in any order. Any exception inside a call
 * is swallowed, and the method returns null instead.
 */
using IntegrationService.IServices;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
namespace IntegrationService.MsServices
{
    public partial class msEnterprisesConfiguration : IEnterprisesConfiguration
    {
        /// <summary>
        /// The caller's object is serialized whole as the request body, so its property names
        /// become the JSON keys the service sees; a null argument serializes to JSON null rather
        /// than failing.
        /// </summary>
        public object GetWarehouseDetail(object _Enterprise)
        {
            // A fresh BaseServices per call keeps nothing between requests; the catch below
            // returns null for any exception, so callers must treat null as a possible failure.
            BaseServices baseServices = new BaseServices();
            try
            {
                var resultView = baseServices.Post(Config.SelsaNor_PartnerServiceUrl, JsonConvert.SerializeObject(_Enterprise), "api/GetWarehouseDetail");
                return resultView;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Sends all seven values in the query string, plus a JSON dictionary of five of them (not
        /// the two device-category values) as the second Get argument; LanguageID is 1 when the
        /// caller omits it.
        /// </summary>
        public object InspectionTestDetails(int EnterpriseID, int EnterprisePartnerID, int McheckInformationID, int DeviceCategoryID, int DeviceCategoryType, string OrderDate, int LanguageID = 1)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                // OrderDate is URL-encoded, so a time, a '+' or an '&' in it reaches the service
                // as the caller passed it; the int values need no encoding.
                var postMethodParametername = "api/Inspection/InspectionTestDetails" + "?EnterpriseID=" + EnterpriseID
                   + "&EnterprisePartnerID=" + EnterprisePartnerID + "&McheckInformationID=" + McheckInformationID + "&DeviceCategoryID=" + DeviceCategoryID
                   + "&DeviceCategoryType=" + DeviceCategoryType + "&OrderDate=" + HttpUtility.UrlEncode(OrderDate) + "&LanguageID=" + LanguageID;
                // Values are stored as strings, so Json.NET emits them quoted, e.g. EnterpriseID 5
                // becomes "EnterpriseID":"5".
                var parameters = new Dictionary<string, string>();

                parameters.Add("EnterprisePartnerID", EnterprisePartnerID.ToString());
                parameters.Add("McheckInformationID", McheckInformationID.ToString());
                parameters.Add("EnterpriseID", EnterpriseID.ToString());
                parameters.Add("LanguageID", LanguageID.ToString());
                // A null OrderDate gets past UrlEncode above, which returns null for null, but
                // throws here on ToString; the catch then makes the method return null.
                parameters.Add("OrderDate", OrderDate.ToString());

                var json = JsonConvert.SerializeObject(parameters);
                // The route carries its own query string, so the service receives the parameters
                // both there and in the JSON argument.
                var dresultView = baseServices.Get(Config.SelsaNor_PartnerServiceUrl, json, postMethodParametername);
                return dresultView;
            }
            catch (Exception ex)
            {
                return null;
            }
        } 
        /// <summary>
        /// With EnterpriseID 5, EnterprisePartnerID 7 and McheckInformationID 9, the route becomes
        /// api/Inspection/InspectionDeviceInspectionGradeDetails?EnterpriseID=5&amp;EnterprisePartnerID=7&amp;McheckInformationID=9;
        /// the dictionary holds the same three values as strings.
        /// </summary>
        public object InspectionDeviceInspectionGradeDetails(int EnterpriseID, int EnterprisePartnerID, int McheckInformationID)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var postMethodParametername = "api/Inspection/InspectionDeviceInspectionGradeDetails" + "?EnterpriseID=" + EnterpriseID
                   + "&EnterprisePartnerID=" + EnterprisePartnerID + "&McheckInformationID=" + McheckInformationID;
                // Dictionary.Add throws on a repeated key; the three keys here differ, so these
                // adds cannot fail.
                var parameters = new Dictionary<string, string>();

                parameters.Add("EnterprisePartnerID", EnterprisePartnerID.ToString());
                parameters.Add("McheckInformationID", McheckInformationID.ToString());
                parameters.Add("EnterpriseID", EnterpriseID.ToString());

                var json = JsonConvert.SerializeObject(parameters);
                var dresultView = baseServices.Get(Config.SelsaNor_PartnerServiceUrl, json, postMethodParametername);
                return dresultView;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Takes the same inputs and builds the same query and dictionary as
        /// InspectionDeviceInspectionGradeDetails; only the route name differs, so the service
        /// tells the two apart by path alone.
        /// </summary>
        public object InspectionDeviceInspectionGradeDetails_Frank(int EnterpriseID, int EnterprisePartnerID, int McheckInformationID)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var postMethodParametername = "api/Inspection/InspectionDeviceInspectionGradeDetails_Frank" + "?EnterpriseID=" + EnterpriseID
                  + "&EnterprisePartnerID=" + EnterprisePartnerID + "&McheckInformationID=" + McheckInformationID;
                var parameters = new Dictionary<string, string>();

                parameters.Add("EnterprisePartnerID", EnterprisePartnerID.ToString());
                parameters.Add("McheckInformationID", McheckInformationID.ToString());
                parameters.Add("EnterpriseID", EnterpriseID.ToString());

                var json = JsonConvert.SerializeObject(parameters);
                var dresultView = baseServices.Get(Config.SelsaNor_PartnerServiceUrl, json, postMethodParametername);
                return dresultView;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Adds DeviceCategoryID to the query string, but the JSON dictionary keeps the same three
        /// keys as the other grade-detail calls.
        /// </summary>
        public object InspectionDeviceInspectionGradeDetails_Tortevio(int EnterpriseID, int EnterprisePartnerID, int McheckInformationID, int DeviceCategoryID)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var postMethodParametername = "api/Inspection/InspectionDeviceInspectionGradeDetails_Tortevio" + "?EnterpriseID=" + EnterpriseID
                  + "&EnterprisePartnerID=" + EnterprisePartnerID + "&McheckInformationID=" + McheckInformationID + "&DeviceCategoryID=" + DeviceCategoryID;
                var parameters = new Dictionary<string, string>();

                parameters.Add("EnterprisePartnerID", EnterprisePartnerID.ToString());
                parameters.Add("McheckInformationID", McheckInformationID.ToString());
                parameters.Add("EnterpriseID", EnterpriseID.ToString());

                var json = JsonConvert.SerializeObject(parameters);
                var dresultView = baseServices.Get(Config.SelsaNor_PartnerServiceUrl, json, postMethodParametername);
                return dresultView;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// The caller's object goes into the body unchanged, so whatever fields it has reach the
        /// UserWarehouseLogin route as JSON.
        /// </summary>
        public object WarehouseUserLoginCheck(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var resultView = baseServices.Post(Config.SelsaNor_PartnerServiceUrl, JsonConvert.SerializeObject(obj), "api/UserWarehouseLogin/WarehouseUserLoginCheck");
                return resultView;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// As with the login check, the body is the caller's object serialized unchanged and posted
        /// under the UserWarehouseLogin route.
        /// </summary>
        public object ResetWarehousePassword(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var resultView = baseServices.Post(Config.SelsaNor_PartnerServiceUrl, JsonConvert.SerializeObject(obj), "api/UserWarehouseLogin/ResetWarehousePassword");
                return resultView;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Takes no input; the body is a serialized empty string rather than caller data, so every
        /// call sends the same request.
        /// </summary>
        public object GetWarehouseData()
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var resultView = baseServices.Post(Config.SelsaNor_PartnerServiceUrl, JsonConvert.SerializeObject(""), "api/Warehouse/GetWarehouseData");
                return resultView;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// The object is posted under the DeviceReport route; a thrown exception yields null, as in
        /// the other methods.
        /// </summary>
        public object GetBoxingDetails(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var resultView = baseServices.Post(Config.SelsaNor_PartnerServiceUrl, JsonConvert.SerializeObject(obj), "api/DeviceReport/GetBoxingDetails");
                return resultView;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Like GetWarehouseDetail, this route sits directly under api/ with no controller segment.
        /// </summary>
        public object GetCreateWarehouseBoxNotExists(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var resultView = baseServices.Post(Config.SelsaNor_PartnerServiceUrl, JsonConvert.SerializeObject(obj), "api/GetCreateWarehouseBoxNotExists");
                return resultView;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// The lookup object is serialized unchanged into the body under the Customer route.
        /// </summary>
        public object GetCustomerDetails(object obj)
        {
            BaseServices baseServices = new BaseServices();
            try
            {
                var resultView = baseServices.Post(Config.SelsaNor_PartnerServiceUrl, JsonConvert.SerializeObject(obj), "api/Customer/GetCustomerDetails");
                return resultView;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
