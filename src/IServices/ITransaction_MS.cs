using SelsaNor_ModelLayer;

namespace IntegrationService.IServices
{
    /// <summary>
    /// The interface declares no members, so callers holding only this type cannot reach any of
    /// these operations.
    /// </summary>
    public partial interface ITransaction_MS
    {
    }
}
