/*
 * Declares enterprise, store and user administration for a separate namespace, taking untyped
 * objects or plain integer IDs.
 */
namespace IntegratedServices.IServices
{
    interface IEnterPriseConfiguration
    {
        object GetEnterpriseDetails(object obj);
        object GetStoreDetails(object obj);
        object GetEnterprisePartnerDetails(int EnterPriseID);
        object CreateStore(object obj);
        object IsActiveUpdate(object obj);
        object GetStores(int EnterprisePartnerID);
        object GetUsers(object obj);
        object CreateUsers(object obj);
    }
}
