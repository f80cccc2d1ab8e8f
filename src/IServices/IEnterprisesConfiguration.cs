/*
 * Declares the enterprise-side operations: logins, pricing, grading, partners, warehouses and
 * boxing, inspection tests, mail settings, corporate supervisors, customers, stores and locations.
 * Most members take and return untyped object, so the implementing class decides the request and
 * response shapes.
 */
using System.Collections.Generic;
using SelsaNor_ModelLayer;

namespace IntegrationService.IServices
{
    /// <summary>
    /// With no access modifier the interface is internal, so only this assembly can implement or
    /// call it.
    /// </summary>
    interface IEnterprisesConfiguration
    {
        object getUserLogin(object obj);

        object getPricingList(object obj);

        object getGradingDetail(object obj);

        //McheckDefaultPricing
        object GetMcheckDefaultPricing(object obj);

        //Partner Details
        object GetPartnerDetail(object obj);
        //Warehouse Details
        object GetWarehouseDetail(object obj);
        //Inspection Test Details
        object InspectionTestDetails(int EnterpriseID, int EnterprisePartnerID, int McheckInformationID, int DeviceCategoryID, int DeviceCategoryType, string OrderDate, int LanguageID = 1);

        /// <summary>
        /// Warehouse logins are checked by their own member, apart from getUserLogin.
        /// </summary>
        object WarehouseUserLoginCheck(object obj);
        object GetBoxingDetails(object obj);

        //CreateBox
        object GetCreateWarehouseBoxNotExists(object obj);

        //GetCustomerDetails
        object GetCustomerDetails(object obj);

        //Partner Dashboard Management
        object GetPartnerDashboardData(object obj);

        object AddEnterprise(object obj);
        object GetEnterprisePartnerDetails(object obj);

        object AddEnterpriseMailSettings(object obj);
        object GetEnterpriseMailSettings(object obj);

        object ChangeUserPass(object obj);

        object GetCountry(object obj);

        object AddCorporateEnterprise(object obj); //v2.0.16
        object AddCorporateSupervisor(object obj);  //v2.0.17
        object GetSupervisorDetails(object obj);  //v2.0.18
        object IsAllSellerAllow(object obj); //v2.0.19
        object LinkCustomerToSupervisor(object obj); //v2.0.20
        object DeleteSupervisor(object obj); //v2.0.22
        //Added for GetTestToolTip
        List<TestToolTipModel> GetTestToolTip(TestToolTipModel obj);
        
        object Verify_Store(object obj);
        /// <summary>
        /// Unlike its neighbours, ResendPassword takes a typed UserModel rather than an untyped
        /// object.
        /// </summary>
        object ResendPassword(UserModel obj); 

        object AddCustomerUserDetails(object obj); // Added customer and users in V2.0.30 - PDT1028
        /// <summary>
        /// Location and state-code lookups take and return typed models, so their callers need no
        /// casting.
        /// </summary>
        LocationModel GetDeviceLocation(LocationModel obj);
        List<StateCodeModel> GetStateCode(StateCodeModel obj);
    }
}
