using SelsaNor_ModelLayer;
using System.Collections.Generic;

namespace IntegrationService.IServices
{
    /// <summary>
    /// Contract for device model lookups. Most members take and return object, so the request and
    /// response shapes are set by each implementation.
    /// </summary>
    interface IDeviceMaster
    {
        object getPhoneModelList();

        object getPhoneModelTacList();

        /// <summary>
        /// Takes an untyped request like the other lookups here, so callers get no compile-time
        /// check of its fields.
        /// </summary>
        object getTrackIP(object obj);
        object GetDeviceImage(object obj);

        //IPT-1172---11_11
        object GetPhoneModels();

        //API_external_PPCM-400---25/06/25
        object GetPhoneModelAliases();

        //API_Customer_Name_Lookup_ Numbe---7/01/2025
        List<PhoneModel> GetDeviceModel(int? DeviceCategoryID);


        //Create functionality to override the SKU numbers that are returned to back end systems 
        object getOverridePhoneModelSku(OverridePhoneModelsRequest obj);
    }
}
