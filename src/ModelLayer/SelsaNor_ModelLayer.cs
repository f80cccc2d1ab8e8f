namespace SelsaNor_ModelLayer
{
    // Request and reply models, each with only the members that this code reads or writes.
    public class BOH
    {
    }

    public class BoxModel
    {
    }

    public class CreateLabelModel
    {
    }

    public class CreateShipmentsModel
    {
    }

    public class CustomerOrderDetailModel
    {
    }

    public class CustomerPaymentTypeModel
    {
        public bool IsEncrypted { get; set; }
    }

    public class DeviceCategoryModel
    {
    }

    public class DeviceColorModel
    {
    }

    public class DeviceFaultImages
    {
    }

    public class DocumentShipmentModel
    {
    }

    public class DownlaodExcelFileModel
    {
    }

    public class Duediligence
    {
    }

    public class EnterpriseStoreOrderInfoRequestModel
    {
    }

    public class EraseInspectModel
    {
    }

    public class EraseInspectStatusModel
    {
    }

    public class ErrorModel
    {
    }

    public class ErrorSatusModel
    {
    }

    public class FMIPModel
    {
    }

    public class GetpaymentFileDetailsModel
    {
    }

    public class IdentityTypeModel
    {
    }

    public class InsertSkuModel
    {
    }

    public class InspectionReportUDIDetail
    {
    }

    public class LocationModel
    {
    }

    public class LogisticMock
    {
    }

    public class LogisticRequestResponseModel
    {
    }

    public class LogisticTrackingResponse
    {
    }

    public class ManuallyProcessData
    {
    }

    public class ManuallyProcessDataResponse
    {
        public bool OrderStatus { get; set; }
    }

    public class NewsletterSubscriberModel
    {
    }

    public class OrderDetailStatus
    {
    }

    public class OrderDetailStatusHistoryRequestModel
    {
    }

    public class OrderDetailTestGroupingRequestModel
    {
    }

    public class OrderDetails
    {
        public bool IsEncrypted { get; set; }
    }

    public class OrderHistoryModel
    {
    }

    public class OverridePhoneModelsRequest
    {
    }

    public class PhoneModel
    {
    }

    public class PriceRequest
    {
    }

    public class ReceperoDataModel
    {
    }

    public class ReciperoSKU
    {
    }

    public class ReturnKitInformation
    {
    }

    public class SecretCodeModel
    {
    }

    public class ShipmentDetails
    {
    }

    public class StateCodeModel
    {
    }

    public class SuccessStatus
    {
    }

    public class TestToolTipModel
    {
    }

    public class TrackingModel
    {
    }

    public class Tradebility
    {
    }

    public class TradingDevicesModel
    {
    }

    public class TransactionReportNotes
    {
    }

    public class UpdateCustomIMEIDevice
    {
    }

    public class UserModel
    {
    }

    public class WarehouseFaultyImagesResetModel
    {
    }

    public class WarehouseXReportRequestModel
    {
    }

    public class Warehouse_xBatchModel
    {
    }

    public class Warehouse_xDeviceModel
    {
    }
}
