/*
 * Checks how the ms* classes deal with failures and odd replies: which result each method gives
 * when a call fails, which methods let the HTTP error reach the caller, and what a failure writes
 * to the log. It also checks how GET routes and query strings are built and how reply bodies are
 * parsed into typed results. A Reset inside a test changes the reply only for the calls that
 * follow it.
 */
using IntegratedServices;
using IntegrationService.MsServices;
using SelsaNor_ModelLayer;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using Xunit;

namespace IntegrationService.Tests
{
    /// <summary>The rules, branches and error paths that those calls rest on.</summary>
    public class RuleTests : ServiceTest
    {
        [Fact]
        public void FailuresGiveEachMethodsOwnResult()
        {
            // With status 500, Send throws. The tests expect these methods to catch the error and
            // return null and false rather than throw.
            services.Reset(500, "failure");
            Assert.Null(new msTransaction_MS().getBOHDetail(new { BoxID = 1 }));
            Assert.False(new msEnterprisesConfiguration().SaveImeiManually(new ManuallyProcessData()));
            // The body "yes" is not JSON. With a success status, the tests still expect the
            // parse-based methods to return null and false.
            services.Reset(200, "yes");
            Assert.Null(new msSupportTool().GetDeviceCategory());
            Assert.False(new msEnterprisesConfiguration().ManageTradebility(new Tradebility()));
        }

        [Fact]
        public void RethrowingMethodsRethrow()
        {
            services.Reset(500, "failure");
            // EnsureSuccessStatusCode throws HttpRequestException, and these methods are expected
            // to let it escape unchanged.
            Assert.Throws<HttpRequestException>(() => new msTransaction_MS().IsEmailRegistered(new SecretCodeModel()));
            Assert.Throws<HttpRequestException>(() => new msTransaction_MS().SaveDuediligence(new Duediligence()));
            Assert.Throws<HttpRequestException>(() => new msWebSiteConfiguration().GetWebSiteUrl(new { StoreID = 3 }));
            Assert.Throws<HttpRequestException>(() => (object)new msEnterPriseConfiguration().GetStores(5));
        }

        [Fact]
        public void LiteLoginLogsItsFailureAndReturnsEmpty()
        {
            services.Reset(500, "failure");
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IntegrationService.log");
            // File.Delete does nothing if the file is absent. Deleting the log first makes the
            // last line the one written by this call.
            File.Delete(log);
            object reply = new msEnterprisesConfiguration().Warehouse_x_Lite_Login(new { UserName = "anna" });
            // The expected result is an empty string, not null and not an exception.
            Assert.Equal("", reply);
            var last = File.ReadAllLines(log).Last();
            // The expected text follows FileLogger's timestamp: type Error, then the class name,
            // the method name and the exception.
            Assert.Contains(" Error msEnterprisesConfiguration, Method: Warehouse_x_Lite_Login, Exception: ", last);
        }

        [Fact]
        public void GetRoutesAndQueryStrings()
        {
            new msEnterprisesConfiguration().InspectionTestDetails(1, 2, 3, 4, 5, "2026-01-31");
            // Every argument becomes a query parameter in argument order, and LanguageID=1 is
            // added although no language is passed.
            AssertSent("GET", "/partner/api/Inspection/InspectionTestDetails?EnterpriseID=1&EnterprisePartnerID=2&McheckInformationID=3"
                + "&DeviceCategoryID=4&DeviceCategoryType=5&OrderDate=2026-01-31&LanguageID=1", "");
            services.Reset(200, "[{}]");
            // A null language still sends LanguageID with an empty value, and a null model id
            // leaves the device-model route ending in a bare slash.
            Assert.Single(new msTransaction_MS().GetIdentityType(5, null));
            AssertSent("GET", "/transaction/api/Customer/GetIdentityType/5?LanguageID=", "");
            Assert.Single(new msDeviceMaster().GetDeviceModel(null));
            AssertSent("GET", "/master/api/GetDeviceModelList/", "");
        }

        [Fact]
        public void TypedReplies()
        {
            var service = new msEnterprisesConfiguration();
            services.Reset(200, "[{},{}]");
            Assert.NotNull(service.GetDeviceLocation(new LocationModel()));
            Assert.Equal(2, service.WarehouseGetFileName("42").Count);
            // The string "42" is parsed before posting, so the body carries it as a number.
            AssertSent("POST", "/transaction/api/WarehouseGetFileName", "{\"OrderDetailsID\":42}");
            // An id that does not parse gives null. The count of 2 (GetDeviceLocation and the
            // first WarehouseGetFileName) shows that no request was sent for "4x".
            Assert.Null(service.WarehouseGetFileName("4x"));
            Assert.Equal(2, services.Requests.Count);
            services.Reset(200, "[]");
            // An empty list reply gives null, not an empty list.
            Assert.Null(service.GetDeviceLocation(new LocationModel()));
            services.Reset(200, "True");
            Assert.True(service.ManageTradebility(new Tradebility()));
            services.Reset(200, "{\"OrderStatus\":true}");
            // SaveImeiManually returns the OrderStatus of the parsed reply.
            Assert.True(service.SaveImeiManually(new ManuallyProcessData()));
        }
    }
}
