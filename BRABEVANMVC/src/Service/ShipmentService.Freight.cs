/*
 * Reads carrier and service data from the backend's Shipment controller for the freight screens,
 * naming the company by CompanyDatabaseGUID. Each method parses the reply as a List and returns it
 * as an IEnumerable or IList.
 */
using System.Collections.Generic;
using BRABEVAN.MVC.Controllers;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia;

namespace BRABEVAN.MVC.Service
{
    /// <summary>
    /// Freight: carriers, their services and the cartons not yet manifested (Shipment/...).
    /// </summary>
    public partial class ShipmentService
    {
        public IEnumerable<CarrierService> GetServiceByCarrier(SessionContext ctx, string carrier, string pickId)
        {
            // Both the carrier and the pickId go to the backend to choose which services come
            // back.
            return Call<List<CarrierService>>(HTTPAction.GET, "Shipment/GetServiceByCarrier?companyId={0}&carrier={1}&pickId={2}", null, ctx.CompanyDatabaseGUID, carrier, pickId);
        }

        public IEnumerable<CarrierService> GetServiceByConsignmentNo(SessionContext ctx, string carrier, string consignmentNo, string pickId)
        {
            // Works like GetServiceByCarrier, but an existing consignment number is sent as well.
            return Call<List<CarrierService>>(HTTPAction.GET, "Shipment/GetServiceByConsignmentNo?companyId={0}&carrier={1}&consignmentNo={2}&pickId={3}", null,
                ctx.CompanyDatabaseGUID, carrier, consignmentNo, pickId);
        }

        public IEnumerable<string> GetArticles(SessionContext ctx, string values)
        {
            // values is sent as a single query value and is not escaped here.
            return Call<List<string>>(HTTPAction.GET, "Shipment/GetArticles?companyId={0}&values={1}", null, ctx.CompanyDatabaseGUID, values);
        }

        public IList<CartonManifest> GetNonManifestedCartons(SessionContext ctx)
        {
            // Has no pick filter, so it covers the cartons of the whole company.
            return Call<List<CartonManifest>>(HTTPAction.GET, "Shipment/GetNonManifestedCartons?companyId={0}", null, ctx.CompanyDatabaseGUID);
        }

        public IEnumerable<ShipmentCarrier> GetCarriers(SessionContext ctx)
        {
            return Call<List<ShipmentCarrier>>(HTTPAction.GET, "Shipment/GetCarriers?companyId={0}", null, ctx.CompanyDatabaseGUID);
        }

        public IEnumerable<CarrierService> GetService(SessionContext ctx, string serviceCode)
        {
            return Call<List<CarrierService>>(HTTPAction.GET, "Shipment/GetService?companyId={0}&serviceCode={1}", null, ctx.CompanyDatabaseGUID, serviceCode);
        }
    }
}
