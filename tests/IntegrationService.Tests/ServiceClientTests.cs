/*
 * Calls one typical method in each area of the library against the fake listener. Each test checks
 * the request the method made (HTTP method, service path prefix, route, query string and JSON
 * body) and the value it returned. Anonymous objects and models are both serialized as JSON
 * objects of their members, so each expected body mirrors the argument. Most tests keep the
 * default reply and check that the method hands the raw body back unchanged. A few set their own
 * replies to follow data through parsing, or through a chain of calls.
 */
using IntegratedServices;
using IntegrationService.MsServices;
using Newtonsoft.Json.Linq;
using SelsaNor_ModelLayer;
using System.Net.Http;
using Xunit;

namespace IntegrationService.Tests
{
    /// <summary>One short test for each area of the library, through the ms* classes as a caller uses them.</summary>
    public class ServiceClientTests : ServiceTest
    {
        [Fact]
        public void DeviceCatalogue()
        {
            object reply = new msDeviceMaster().getTrackIP(new { IP = "10.1.2.3" });
            // Each service is reached under its own path prefix on the listener, here /master/,
            // and the method's route follows it.
            AssertSent("POST", "/master/api/trackIP", "{\"IP\":\"10.1.2.3\"}");
            Assert.Equal("reply", reply);
        }

        [Fact]
        public void LoginsAndPasswords()
        {
            string reply = new msEnterprisesConfiguration().getUserLogin(new { UserName = "anna" });
            // Property names keep their case in the posted body.
            AssertSent("POST", "/partner/api/UserLogin/UserLoginCheck", "{\"UserName\":\"anna\"}");
            Assert.Equal("reply", reply);
        }

        [Fact]
        public void EnterpriseAdministration()
        {
            var service = new msEnterprisesConfiguration();
            Assert.Equal("reply", service.GetCountry(new { RegionID = 2 }));
            // RegionID reaches neither the URL nor the body, because BaseServices.Get sends no
            // data.
            AssertSent("GET", "/partner/api/Enterprise/GetCountry", "");
            Assert.Equal("reply", service.GetSupervisorDetails(new { SupervisorID = 9 }));
            // One class can use both verbs: GetCountry is a GET, while GetSupervisorDetails posts
            // its argument.
            AssertSent("POST", "/partner/api/Supervisor/GetSupervisorDetails", "{\"SupervisorID\":9}");
        }

        [Fact]
        public void PricingAndGrading()
        {
            object reply = new msEnterprisesConfiguration().getPricingList(new { PartnerID = 4 });
            // Pricing here goes to the partner service, not to the price service used by
            // msPriceConfiguration.
            AssertSent("POST", "/partner/api/GetPricingList", "{\"PartnerID\":4}");
            Assert.Equal("reply", reply);
        }

        [Fact]
        public void WarehouseInspectionAndCustomerDetails()
        {
            var service = new msEnterprisesConfiguration();
            Assert.Equal("reply", service.InspectionDeviceInspectionGradeDetails(1, 2, 3));
            // The three ids become query parameters in argument order, and no LanguageID is added
            // here.
            AssertSent("GET", "/partner/api/Inspection/InspectionDeviceInspectionGradeDetails?EnterpriseID=1&EnterprisePartnerID=2&McheckInformationID=3", "");
            services.Reset(200, "[{\"StateCode\":\"CA\"},{\"StateCode\":\"NY\"}]");
            // An entry set through the collection initializer is posted as a top-level member.
            var states = service.GetStateCode(new StateCodeModel { Fields = { ["CountryID"] = 1 } });
            AssertSent("POST", "/partner/api/GetStateCode", "{\"CountryID\":1}");
            // Each list element becomes a StateCodeModel, and since StateCode is not declared it
            // lands in Fields.
            Assert.Equal(new[] { "CA", "NY" }, states.ConvertAll(s => (string)s.Fields["StateCode"]));
        }

        [Fact]
        public void PriceConfiguration()
        {
            object reply = new msPriceConfiguration().GetPartnerPriceList(new { PartnerID = 4 });
            // The route name differs from the method name: GetPartnerPriceList posts to
            // GetPartnerPricingList.
            AssertSent("POST", "/price/api/GetPartnerPricingList", "{\"PartnerID\":4}");
            Assert.Equal("reply", reply);
        }

        [Fact]
        public void OrdersAndInspections()
        {
            var service = new msTransaction_MS();
            Assert.Equal("reply", service.OrderCompleteTransaction(new { OrderID = 11 }));
            AssertSent("POST", "/transaction/api/OrderCompleteTransaction", "{\"OrderID\":11}");
            Assert.Equal("reply", service.SaveInspection(new { OrderID = 11 }));
            // Routes of the same service may carry a controller segment, here
            // WarehouseInspection/.
            AssertSent("POST", "/transaction/api/WarehouseInspection/SaveInspection", "{\"OrderID\":11}");
        }

        [Fact]
        public void OrderSearchCarriesTheCallersHeaders()
        {
            // Headers from an unsent HttpRequestMessage have the same type as the headers of a
            // request a caller received.
            var headers = new HttpRequestMessage().Headers;
            headers.Add("X-Caller", "controller-7");
            headers.Add("Authorization", "Bearer token-1");
            // Post skips Host, so the outgoing request keeps the host of its own URL. This test
            // does not assert it.
            headers.Host = "frontend.example";
            object reply = new msTransaction_MS().SearchOrderDetails(headers, new { IMEI = "3569" });
            AssertSent("POST", "/transaction/api/SearchOrder/SearchOrderDetails", "{\"IMEI\":\"3569\"}");
            // Other headers, Authorization included, arrive with their values unchanged.
            Assert.Equal("controller-7", services.Last.Headers["X-Caller"]);
            Assert.Equal("Bearer token-1", services.Last.Headers["Authorization"]);
            Assert.Equal("reply", reply);
        }

        [Fact]
        public void Quotes()
        {
            object reply = new msTransaction_MS().GetOrderStatus(new { OrderID = 11 });
            // GetOrderStatus sends a GET with no query, so its OrderID does not reach the service.
            AssertSent("GET", "/transaction/api/Quote/GetOrderStatus", "");
            Assert.Equal("reply", reply);
        }

        [Fact]
        public void Reports()
        {
            object reply = new msTransaction_MS().GetVarianceReport(new { From = "2026-01-01" });
            AssertSent("POST", "/transaction/api/DeviceReport/GetVarianceReport", "{\"From\":\"2026-01-01\"}");
            Assert.Equal("reply", reply);
        }

        [Fact]
        public void LogisticsforTrackingRunsItsSixStepsInOrder()
        {
            // The default body {} lets each step that has no reply of its own still parse as an
            // object.
            services.Reset(200, "{}");
            services.Reply("/logistic/api/ShipmentBooking", "{\"BookingID\":5}");
            // The tracking step answers a list of two elements, and the next step forwards that
            // list as it is.
            services.Reply("/logistic/api/ShipmentTracking", "[{\"Status\":\"Sent\"},{}]");
            services.Reply("/transaction/api/LogisticShipmentTracking", "{\"Saved\":true}");
            var mock = new LogisticMock { Fields = { ["OrderID"] = 11 } };
            var reply = (LogisticMock)new msTransaction_MS().LogisticsforTracking(mock);
            // The first step posts the caller's model exactly as given.
            Assert.Equal("{\"OrderID\":11}", services.Requests[0].Body);
            // each step is sent the reply of the one before it
            Assert.Equal("{\"BookingID\":5}", services.Requests[1].Body);
            // The six calls alternate between the logistics and transaction services: booking,
            // tracking number, pickup (twice), then tracking (twice).
            Assert.Equal(new[] { "/logistic/api/ShipmentBooking", "/transaction/api/LogisticTrackingNumber", "/logistic/api/ShipmentPickup",
                "/transaction/api/LogisticShipmentPickup", "/logistic/api/ShipmentTracking", "/transaction/api/LogisticShipmentTracking" },
                services.Requests.ConvertAll(r => r.Url));
            // the tracking list that the logistics service answered goes on to the transaction service
            AssertSent("POST", "/transaction/api/LogisticShipmentTracking", "[{\"Status\":\"Sent\"},{}]");
            // The method's result is the last step's reply read as a LogisticMock, with the
            // undeclared Saved member in Fields.
            Assert.True((bool)reply.Fields["Saved"]);
        }

        [Fact]
        public void CustomerNameCarriesTheIsEncryptedSetting()
        {
            var order = new OrderDetails();
            object reply = new msTransaction_MS().GetCustomerName(order);
            // IsEncrypted starts false on a new model, yet the body carries true, so the method
            // sets it before sending.
            AssertSent("POST", "/transaction/api/Customer/GetCustomerName", "{\"IsEncrypted\":true}");
            // The flag is changed on the caller's own object, which still holds true after the
            // call.
            Assert.True(order.IsEncrypted);
            Assert.Equal("reply", reply);
        }

        [Fact]
        public void PaymentFileCarriesTheIsEncryptedSetting()
        {
            services.Reset(200, "[{}]");
            var reply = new msPaymentGeneration().GetOrderDetailByCustomerPaymentID(new CustomerPaymentTypeModel());
            AssertSent("POST", "/transaction/api/Customer/GetOrderDetailByCustomerPaymentID", "{\"IsEncrypted\":true}");
            // The reply [{}] gives a list with one element.
            Assert.Single(reply);
        }

        [Fact]
        public void SupportTool()
        {
            string reply = new msSupportTool().mCheckTests(new { UDI = "u-1" });
            // This call goes to the MCheck service under /mcheck/, with the route
            // GetDiagnosticTest.
            AssertSent("POST", "/mcheck/api/GetDiagnosticTest", "{\"UDI\":\"u-1\"}");
            Assert.Equal("reply", reply);
        }

        [Fact]
        public void McheckDiagnostics()
        {
            var service = new msMcheck();
            // The argument is a JObject, and its SubscriberProductID becomes the last path segment
            // of a GET.
            string udid = service.Warehouse_xGenerateUDIID(JObject.Parse("{\"SubscriberProductID\":7}"));
            AssertSent("GET", "/mcheck/api/generate-udid/7", "");
            Assert.Equal("reply", udid);
            Assert.Equal("reply", service.SaveDeviceInforInMcheck(new { UDI = "u-1" }));
            // Saving posts the argument as it is, and the method returns the raw reply body.
            AssertSent("POST", "/mcheck/api/save-diagnosticInformation", "{\"UDI\":\"u-1\"}");
        }

        [Fact]
        public void WebSiteUrl()
        {
            object reply = new msWebSiteConfiguration().GetWebSiteUrl(new { StoreID = 3 });
            // The request goes to the partner service under the route GetWebsiteUrl.
            AssertSent("POST", "/partner/api/GetWebsiteUrl", "{\"StoreID\":3}");
            Assert.Equal("reply", reply);
        }

        [Fact]
        public void EnterpriseStoreAndUserSetup()
        {
            string reply = new msEnterPriseConfiguration().GetEnterprisePartnerDetails(42);
            // The id goes into the path, not into a query string or body.
            AssertSent("GET", "/partner/api/GetEnterprisePartner/42", "");
            Assert.Equal("reply", reply);
        }
    }
}
