/*
 * Each model inherits ServiceModel, so a JSON member with no declared property is kept in Fields
 * and is written back out unchanged.
 */
using SelsaNor_ModelLayer;

namespace ModelLayer_Transaction
{
    // Models of the transaction-service calls made in msEnterprisesConfiguration.Warehouse_x.cs.
    public class FileNameModel : ServiceModel
    {
    }

    public class FileNameRequestModel : ServiceModel
    {
        /// <summary>
        /// This is a declared int, so it is written as a JSON number: the tests expect
        /// WarehouseGetFileName("42") to post {"OrderDetailsID":42}.
        /// </summary>
        public int OrderDetailsID { get; set; }
    }

    public class PaymentInformation : ServiceModel
    {
    }

    public class PaymentIntegrationData : ServiceModel
    {
    }

    public class PaymentIntegrationModel : ServiceModel
    {
    }

    public class Reports : ServiceModel
    {
    }

    public class WarehouseQuoteRequestModel : ServiceModel
    {
    }
}
