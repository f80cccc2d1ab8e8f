// A plain stand-in for the downstream services (partner, master, transaction, price, logistics
// and MCheck 3.0), which can't be had here. It answers every request with status 200 and a JSON
// object built from that request: its method, its path with the query, and its body as received.
// The routes whose reply the library reads as a list get a JSON list that holds that object. It
// keeps no data.
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace ServicesStandIn
{
    public static class Program
    {
        // The routes, after the service's own prefix, whose reply the library reads as a list.
        private static readonly HashSet<string> listRoutes = new HashSet<string>
        {
            "api/GetTestToolTip", "api/Location/GetDeviceLocation", "api/GetStateCode",
            "api/PhoneModelList", "api/SaveReciperoData", "api/GetDeviceCategory",
            "api/ShipmentTracking",
            "api/WarehouseGetFileName", "api/GetReports", "api/GetPaymentIntegrationType", "api/AddCustomerPaymentInformation",
            "api/GetLostDevices", "api/GetAgedDevices", "api/GetStatusForBOH", "api/getTradingDevices",
            "api/SSP/GetOrderHistoryDetail", "api/SSP/GetOrderDetailStatus", "api/SSP/GetOrderDetail",
            "api/Customer/GetOrderDetailByCustomerPaymentID", "api/payment-generation/get-customer-type",
            "api/payment-file-generation/add-payment-details", "api/payment-file-generation/get-payment-details",
            "api/payment-file-generation/get-payment-file-details", "api/payment-file-generation/get-payment-status",
            "api/payment-file-generation/update-payment-status", "api/payment-file-generation/get-payment-type",
        };

        // The list routes that end in an id, matched on their fixed part.
        private static readonly string[] listRoutesWithId = { "api/GetDeviceModelList/", "api/Customer/GetIdentityType/" };

        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Services stand-in listening on " + prefix);
            while (true)
            {
                var context = listener.GetContext();
                string body;
                using (var reader = new StreamReader(context.Request.InputStream))
                    body = reader.ReadToEnd();
                object echo = new { method = context.Request.HttpMethod, path = context.Request.RawUrl, body };
                var path = context.Request.Url.AbsolutePath;
                var route = path.Substring(path.IndexOf('/', 1) + 1);
                if (listRoutes.Contains(route) || Array.Exists(listRoutesWithId, route.StartsWith))
                    echo = new[] { echo };
                var reply = JsonConvert.SerializeObject(echo);
                Console.WriteLine(reply);
                var bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
