/*
 * Declares partner price-list lookups, model details for pricing, and price upload, all passing
 * untyped objects.
 */
namespace IntegrationService.IServices
{
    interface IPriceConfiguration
    {
        //IPT-725---29/05/24
        object GetPartnerPriceList(object obj);

        //IPT-2152---4/02/25
        object GetPriceForWarehouseCatalogPriceID(object obj);

        object getModelDetailsForPrice(object obj);
        object uploadPrice(object obj);
    }
}
