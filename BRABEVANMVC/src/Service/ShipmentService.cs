using BRABEVAN.MVC.Controllers;
using BRABEVAN.MVC.Models.ViewModel;

namespace BRABEVAN.MVC.Service
{
    /// <summary>
    /// Consignment numbers of a pick's shipment, through the API (Shipment/...).
    /// </summary>
    public partial class ShipmentService : AbstractService
    {
        /// <summary>
        /// The consignment number the pick's customer already has, or null.
        /// </summary>
        public string GetConsignmentNumber(SessionContext sessionContext, string pickId, string shipVia)
        {
            return Call<string>(HTTPAction.GET, "Shipment/GetConsignmentNumber?connectionstring={0}&pickId={1}&shipVia={2}", null, sessionContext.ConnectionString, pickId, shipVia);
        }

        public string GetNewConsignmentNumber(SessionContext sessionContext)
        {
            return Call<string>(HTTPAction.GET, "Shipment/GetNewConsignmentNumber?connectionstring={0}", null, sessionContext.ConnectionString);
        }
    }
}
