/*
 * Wraps the freight calls of the backend's Shipment controller. Each method gives Call<T> the HTTP
 * verb, a path whose {n} placeholders take the arguments after the body, and a body or null, and
 * returns the reply parsed as T. These calls name the company by ctx.CompanyDatabaseGUID, while
 * the carton half of the class sends the connection string instead.
 */
using System.Collections.Generic;
using BRABEVAN.MVC.Controllers;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia;
using PelvoVia.DataTransfer;

namespace BRABEVAN.MVC.Service
{
    /// <summary>
    /// Freight: consignments of a pick's cartons, StarTrack manifests and their FTP upload (Shipment/...).
    /// </summary>
    public partial class CartonService
    {
        public bool SendoFTPByFile(SessionContext ctx, string manifestName)
        {
            // Sending and reprinting post the same request type, which carries the company GUID
            // and the manifest name.
            return Call<bool>(HTTPAction.POST, "Shipment/SendToFTPByName", new SendAllToFTPByNameRequest { CompanyGuid = ctx.CompanyDatabaseGUID, ManifestName = manifestName });
        }

        public bool ReprintManifestLabel(SessionContext ctx, string manifestName)
        {
            return Call<bool>(HTTPAction.POST, "Shipment/ReprintManifestLabel", new SendAllToFTPByNameRequest { CompanyGuid = ctx.CompanyDatabaseGUID, ManifestName = manifestName });
        }

        public bool SendAllToFTP(SessionContext ctx)
        {
            // The company goes in the query string, and the body is an empty string rather than
            // null.
            return Call<bool>(HTTPAction.POST, "Shipment/SendAllToFTP?companyId={0}", "", ctx.CompanyDatabaseGUID);
        }

        public bool GenerateManifest(SessionContext ctx)
        {
            return Call<bool>(HTTPAction.POST, "Shipment/GenerateManifest?companyId={0}", "", ctx.CompanyDatabaseGUID);
        }

        /// <summary>
        /// An empty consignment number gives the pick a new consignment.
        /// </summary>
        public bool ReassignConsignment(SessionContext ctx, string pickId, string consignment, string shipViaId)
        {
            // A null or empty consignment first costs a separate call to ShipmentService for a new
            // number, and that number then goes in the PUT.
            return Call<bool>(HTTPAction.PUT, "Shipment/ReassignConsignment", new AssignmentConsignmentRequest
            {
                CompanyGuid = ctx.CompanyDatabaseGUID,
                PickId = pickId,
                NewConsignment = string.IsNullOrEmpty(consignment) ? new ShipmentService().GetNewConsignmentNumber(ctx) : consignment,
                NewShipViaCode = shipViaId
            });
        }

        public bool ReprintLabel(SessionContext ctx, string pickId)
        {
            return Call<bool>(HTTPAction.GET, "Shipment/ReprintLabel?companyId={0}&pickId={1}", null, ctx.CompanyDatabaseGUID, pickId);
        }

        public IEnumerable<string> GetConsignmentNumberByCustomer(SessionContext ctx, string pickId)
        {
            // The reply is parsed as a List and handed back as an IEnumerable.
            return Call<List<string>>(HTTPAction.GET, "Shipment/GetConsignmentNumberByCustomer?companyId={0}&pickId={1}", null, ctx.CompanyDatabaseGUID, pickId);
        }

        public IEnumerable<ManifestViewData> GetManifestFiles(SessionContext ctx)
        {
            return Call<List<ManifestViewData>>(HTTPAction.GET, "Shipment/GetManifestFiles?companyId={0}", null, ctx.CompanyDatabaseGUID);
        }

        public bool DeleteConsignment(SessionContext ctx, string pickId, string connoteId, string docNum, string article)
        {
            // All five values go in the query string, and together they select what is deleted.
            return Call<bool>(HTTPAction.DELETE, "Shipment/DeleteConsignment?companyId={0}&pickId={1}&connoteId={2}&docNum={3}&article={4}", null,
                ctx.CompanyDatabaseGUID, pickId, connoteId, docNum, article);
        }
    }
}
