using System.Configuration;

namespace IntegrationService
{
    /// <summary>
    /// The base URLs of the downstream services, each read from the host's appSettings under its
    /// own name. A base URL ends in '/', since callers append a route such as "api/..." to it.
    /// </summary>
    public static class Config
    {
        public static string SelsaNor_PartnerServiceUrl => ConfigurationManager.AppSettings["SelsaNor_PartnerServiceUrl"];
        public static string SelsaNor_MasterServiceUrl => ConfigurationManager.AppSettings["SelsaNor_MasterServiceUrl"];
        public static string SelsaNor_TransactionServiceUrl => ConfigurationManager.AppSettings["SelsaNor_TransactionServiceUrl"];
        public static string SelsaNor_PriceServiceUrl => ConfigurationManager.AppSettings["SelsaNor_PriceServiceUrl"];
        public static string SelsaNor_LogisticMockAPIUrl => ConfigurationManager.AppSettings["SelsaNor_LogisticMockAPIUrl"];
        public static string MCheck3_MS_Url => ConfigurationManager.AppSettings["MCheck3_MS_Url"];
    }
}
