using SelsaNor_ModelLayer;

namespace ModelsLayer
{
    // The unexpected-device model that msTransaction_MS.8 posts.
    public class UnexpectedDeviceModel : ServiceModel
    {
    }
}
