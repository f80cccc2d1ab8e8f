/*
 * Acts as a thin client for the remote price service. Each method serializes its dynamic argument
 * with Json.NET and passes the JSON, the configured base URL and its own fixed route to a fresh
 * BaseServices.Post. It returns Post's result unchanged. No state is kept between calls, so the
 * methods can be called in any order.
 */
using IntegrationService.IServices;
using Newtonsoft.Json;
using System;

namespace IntegrationService.MsServices
{
    /// <summary>
    /// Each method posts the argument as JSON to the same price-service base URL; only the route
    /// differs. Any exception during serialization or the post yields null, so callers must treat
    /// null as failure.
    /// </summary>
    public class msPriceConfiguration: IPriceConfiguration
    {
        public object GetPartnerPriceList(dynamic obj)
        {
            // A new BaseServices is built on every call, so nothing is shared between requests.
            BaseServices objService = new BaseServices();
            try
            {
                // Serialization sits inside the try, so an argument Json.NET cannot serialize also
                // ends in null rather than an exception.
                var data = JsonConvert.SerializeObject(obj);
                return objService.Post(Config.SelsaNor_PriceServiceUrl, data, "api/GetPartnerPricingList");
            }
            catch (Exception e)
            {
                // The exception is dropped. Callers see the same null whether serialization or the
                // post failed.
                return null;
            }
        }

        public object GetPriceForWarehouseCatalogPriceID(dynamic obj)
        {
            BaseServices objService = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject(obj);
                return objService.Post(Config.SelsaNor_PriceServiceUrl, data, "api/GetPriceForWarehouseCatalogPriceID");
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public object getModelDetailsForPrice(dynamic obj)
        {
            BaseServices objService = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject(obj);
                return objService.Post(Config.SelsaNor_PriceServiceUrl, data, "api/getModelDetailsForPrice");
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public object uploadPrice(dynamic obj)
        {
            BaseServices objService = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject(obj);
                return objService.Post(Config.SelsaNor_PriceServiceUrl, data, "api/uploadPrice");
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// This route differs from the one in GetPriceForWarehouseCatalogPriceID only by "_x", so
        /// each method reaches its own endpoint even though the method bodies are identical.
        /// </summary>
        public object GetPriceForWarehouse_xCatalogPriceID(dynamic obj)
        {
            BaseServices objService = new BaseServices();
            try
            {
                var data = JsonConvert.SerializeObject(obj);
                return objService.Post(Config.SelsaNor_PriceServiceUrl, data, "api/GetPriceForWarehouse_xCatalogPriceID");
            }
            catch (Exception e)
            {
                return null;
            }
        }


    }
}
