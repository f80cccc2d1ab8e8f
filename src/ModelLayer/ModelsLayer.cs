using SelsaNor_ModelLayer;

namespace ModelsLayer
{
    // The unexpected-device model that msTransaction_MS.Shipments.cs posts.
    public class UnexpectedDeviceModel : ServiceModel
    {
    }
}
