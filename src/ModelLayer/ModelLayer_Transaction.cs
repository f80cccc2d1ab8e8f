namespace ModelLayer_Transaction
{
    // Models of the transaction-service calls made in msEnterprisesConfiguration.6.
    public class FileNameModel
    {
    }

    public class FileNameRequestModel
    {
        public int OrderDetailsID { get; set; }
    }

    public class PaymentInformation
    {
    }

    public class PaymentIntegrationData
    {
    }

    public class PaymentIntegrationModel
    {
    }

    public class Reports
    {
    }

    public class WarehouseQuoteRequestModel
    {
    }
}
