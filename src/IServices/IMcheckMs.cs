namespace IntegrationService.IServices
{
    /// <summary>
    /// Contract for the MCheck 3.0 diagnostic calls. Requests are untyped, so their shape is set by
    /// the implementation.
    /// </summary>
    interface IMcheckMs
    {
        object Warehouse_xGetDiagnosticTests(object obj);
        object Warehouse_x_Lite_GetDiagnosticTests(object obj);
        object Warehouse_xGenerateUDIID(object obj);
        object SaveDeviceInforInMcheck(object obj);
        object GetDiagnostic(string UDI);
    }
}
