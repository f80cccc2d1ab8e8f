/*
 * Defines the base model and the request and reply types built on it, almost all of them empty
 * subclasses. Newtonsoft serializes a model as its declared properties plus the entries of Fields,
 * all in one flat JSON object. On reading, each JSON member that matches a declared property binds
 * to it, and every other member goes into Fields. Code can therefore pass whole service payloads
 * through these types, and it uses a declared property only where it needs a value by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace SelsaNor_ModelLayer
{
    // The base of every model: Fields are the fields a caller and a service exchange, and the library passes them on as they are.
    public class ServiceModel
    {
        /// <summary>
        /// JsonExtensionData makes each Fields entry a top-level member rather than a nested
        /// "Fields" object. For example, a StateCodeModel with Fields["CountryID"] = 1 is sent as
        /// {"CountryID":1}. The initializer gives each new model an empty dictionary, so callers
        /// can add entries with a collection initializer.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JToken> Fields { get; set; } = new Dictionary<string, JToken>();
    }

    // Request and reply models, each with only the members that this code reads or writes.
    public class BOH : ServiceModel
    {
    }

    public class BoxModel : ServiceModel
    {
    }

    public class CreateLabelModel : ServiceModel
    {
    }

    public class CreateShipmentsModel : ServiceModel
    {
    }

    public class CustomerOrderDetailModel : ServiceModel
    {
    }

    public class CustomerPaymentTypeModel : ServiceModel
    {
        /// <summary>
        /// This is declared, so it always appears in the body. The tests expect a new model to be
        /// posted by GetOrderDetailByCustomerPaymentID as {"IsEncrypted":true}, although the
        /// property defaults to false.
        /// </summary>
        public bool IsEncrypted { get; set; }
    }

    public class DeviceCategoryModel : ServiceModel
    {
    }

    public class DeviceColorModel : ServiceModel
    {
    }

    public class DeviceFaultImages : ServiceModel
    {
    }

    public class DocumentShipmentModel : ServiceModel
    {
    }

    public class DownlaodExcelFileModel : ServiceModel
    {
    }

    public class Duediligence : ServiceModel
    {
    }

    public class EnterpriseStoreOrderInfoRequestModel : ServiceModel
    {
    }

    public class EraseInspectModel : ServiceModel
    {
    }

    public class EraseInspectStatusModel : ServiceModel
    {
    }

    public class ErrorModel : ServiceModel
    {
    }

    public class ErrorSatusModel : ServiceModel
    {
    }

    public class FMIPModel : ServiceModel
    {
    }

    public class GetpaymentFileDetailsModel : ServiceModel
    {
    }

    public class IdentityTypeModel : ServiceModel
    {
    }

    public class InsertSkuModel : ServiceModel
    {
    }

    public class InspectionReportUDIDetail : ServiceModel
    {
    }

    public class LocationModel : ServiceModel
    {
    }

    public class LogisticMock : ServiceModel
    {
    }

    public class LogisticRequestResponseModel : ServiceModel
    {
    }

    public class LogisticTrackingResponse : ServiceModel
    {
    }

    public class ManuallyProcessData : ServiceModel
    {
    }

    public class ManuallyProcessDataResponse : ServiceModel
    {
        /// <summary>
        /// This is declared so that a reply {"OrderStatus":true} binds here and not to Fields. The
        /// tests expect SaveImeiManually to return this value.
        /// </summary>
        public bool OrderStatus { get; set; }
    }

    public class NewsletterSubscriberModel : ServiceModel
    {
    }

    public class OrderDetailStatus : ServiceModel
    {
    }

    public class OrderDetailStatusHistoryRequestModel : ServiceModel
    {
    }

    public class OrderDetailTestGroupingRequestModel : ServiceModel
    {
    }

    public class OrderDetails : ServiceModel
    {
        /// <summary>
        /// The tests expect GetCustomerName to set this to true on the caller's own instance and to
        /// post {"IsEncrypted":true}.
        /// </summary>
        public bool IsEncrypted { get; set; }
    }

    public class OrderHistoryModel : ServiceModel
    {
    }

    public class OverridePhoneModelsRequest : ServiceModel
    {
    }

    public class PhoneModel : ServiceModel
    {
    }

    public class PriceRequest : ServiceModel
    {
    }

    public class ReceperoDataModel : ServiceModel
    {
    }

    public class ReciperoSKU : ServiceModel
    {
    }

    public class ReturnKitInformation : ServiceModel
    {
    }

    public class SecretCodeModel : ServiceModel
    {
    }

    public class ShipmentDetails : ServiceModel
    {
    }

    public class StateCodeModel : ServiceModel
    {
    }

    public class SuccessStatus : ServiceModel
    {
    }

    public class TestToolTipModel : ServiceModel
    {
    }

    public class TrackingModel : ServiceModel
    {
    }

    public class Tradebility : ServiceModel
    {
    }

    public class TradingDevicesModel : ServiceModel
    {
    }

    public class TransactionReportNotes : ServiceModel
    {
    }

    public class UpdateCustomIMEIDevice : ServiceModel
    {
    }

    public class UserModel : ServiceModel
    {
    }

    public class WarehouseFaultyImagesResetModel : ServiceModel
    {
    }

    public class WarehouseXReportRequestModel : ServiceModel
    {
    }

    public class Warehouse_xBatchModel : ServiceModel
    {
    }

    public class Warehouse_xDeviceModel : ServiceModel
    {
    }
}
