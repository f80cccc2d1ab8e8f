/*
 * Wraps calls to the MCheck3 microservice. Each method builds a request from Config.MCheck3_MS_Url
 * plus a route, sends it through a new BaseServices instance and returns the raw response. Four
 * methods use GET with the argument appended to the path, while SaveDeviceInforInMcheck posts the
 * argument as JSON. No state is shared between calls, and every method turns any exception into a
 * null return.
 */
using SelsaNor_ModelLayer;
using IntegrationService.IServices;
using Newtonsoft.Json;
using System;
using System.Web;

namespace IntegrationService.MsServices
{
    public class msMcheck : IMcheckMs
    {
        public object Warehouse_xGetDiagnosticTests(dynamic obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                // The dynamic argument is concatenated in its string form, so a value of 42 gives
                // a URL ending in api/get-diagnostic-tests/42.
                var response = bs.McheckMSGET(Config.MCheck3_MS_Url + "api/get-diagnostic-tests/" + obj);

                return response;
            }
            catch (Exception ex) { return null; }
        }

        public dynamic Warehouse_x_Lite_GetDiagnosticTests(dynamic obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var response = bs.McheckMSGET(Config.MCheck3_MS_Url + "api/get-diagnostic-tests/" + obj);

                return response;
            }
            catch (Exception ex) { return null; }
        }

        public dynamic Warehouse_xGenerateUDIID(dynamic obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                // SubscriberProductID is resolved at run time; if obj has no such member, the
                // binder exception is caught and null is returned.
                var response = bs.McheckMSGET(Config.MCheck3_MS_Url + "api/generate-udid/" + obj.SubscriberProductID);

                return response;
            }
            catch (Exception ex) { return null; }
        }

        public dynamic SaveDeviceInforInMcheck(dynamic obj)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var jsonResult = JsonConvert.SerializeObject(obj);
                string response = bs.PostForMcheckMS(Config.MCheck3_MS_Url, jsonResult, "api/save-diagnosticInformation");
                return response;
            }
            catch (Exception ex) { return null; }
        }

        public dynamic GetDiagnostic(string UDI)
        {
            BaseServices bs = new BaseServices();
            try
            {
                var response = bs.McheckMSGET(Config.MCheck3_MS_Url + "api/GetDiagnosticTest/" + UDI);

                return response;
            }
            catch (Exception ex) { return null; }
        }
    }
}
