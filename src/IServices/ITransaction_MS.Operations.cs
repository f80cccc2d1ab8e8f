/*
 * Declares the transaction operations: boxes, device checks, order completion, inspection, quotes,
 * logistics, customers, failed-test images and shipments. The interface is partial, so these
 * members join any other declaration of ITransaction_MS, which msTransaction_MS implements. Most
 * members take and return untyped object.
 */
using SelsaNor_ModelLayer;
using System.Collections.Generic;

namespace IntegrationService.IServices
{
    partial interface ITransaction_MS
    {
        object getBOHDetail(object obj);

        /// <summary>
        /// Box closing needs a typed BoxModel, unlike most members here.
        /// </summary>
        object getBoxClose(BoxModel obj);
        object McheckInformation(object obj);
        object OrderCompleteTransaction(object obj);
        object IMEIDuplicateValidate(object obj);
        object GetMcheckMapTestResult(object obj);
        object OnlineOrderCompleteTransaction(object obj);
        object MCheckDetails(int McheckInformationID);
        /// <summary>
        /// Request headers come in as a separate argument beside the search payload.
        /// </summary>
        object SearchOrderDetails(object headers, object obj);
        object UpdateOrderDetailStatus(object obj);
        object WarehouseResetDevice(object obj);
        object SaveInspection(object obj);
        object GetDeviceReport(object obj);
        object GetBackOfficeDeviceReport(object obj);
        //Partner Dashboard Management
        object GetTransactionDashboardData(object obj);

        /// <summary>
        /// Secret-code handling and the e-mail check both report their outcome as a SuccessStatus.
        /// </summary>
        SuccessStatus ManageSecretCode(SecretCodeModel obj);

        SuccessStatus IsEmailRegistered(SecretCodeModel obj);

        /// <summary>
        /// LanguageID is nullable, so a caller may omit it.
        /// </summary>
        List<IdentityTypeModel> GetIdentityType(int EnterprisePartnerID, int? LanguageID);

        object DeleteCustomer(object obj);
        object AddCustomer(object obj);

        /// <summary>
        /// Trading devices use the same model type for the filter and for each returned item.
        /// </summary>
        List<TradingDevicesModel> getTradingDevices(TradingDevicesModel obj);

        object QuoteOrderCompleteTransaction(object obj);
        object QuoteOrderConfirmComplete(object obj);
        object LogisticTrackingNumber(object obj);
        object LogisticShipmentPickup(object obj);
        object LogisticShipmentTracking(object obj);
        object QuoteOrderTransact(object obj);
        object GetQuoteValue(object obj);
        object GetOrderStatus(object obj);
        object GetBasketStatus(object obj);
        object GetQuoteHistory(object obj);
        object GetInspectionDetails(object obj);
        object GetInspectionHistory(object obj);
        object GetTrackingDetails(object obj);
        object GetInspectionResultDetails(object obj);

        //Failed Result Image--27/11 IPT_258
        object SaveTestFailedImageDetail(object obj);
        //Geting failed image han
        object SearchTestFailedImageDetail(object obj);

        //17-01-24
        object InspectionTestFailedDetail(object obj);

        //PPR-194
        object getOrderDetailFromIMEI(object obj);

        //objects for shipments
        object AddShipmentDetails(CreateShipmentsModel obj);

    }
}
