/*
 * Loads shipping lookup lists for the session's company from a remote web service and rewrites
 * their display text. Shipping types come unfiltered, priorities are filtered by a ship-via code,
 * and carton unit types by ship-via and priority codes. A separate call asks whether a ship-via
 * supports carton management. Each display field gets its code prefixed once per call, because
 * every reply is parsed into new objects.
 */
using BRABEVAN.MVC.Controllers;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia;
using PelvoVia.POJO;
using PelvoVia.DataTransfer;
using System.Collections.Generic;
using System.Web;
using System.Configuration;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.Script.Serialization;

namespace BRABEVAN.MVC.Service
{
    public class ShipmentTypeService : AbstractService
    {
        public IList<tAPI_ShippingTypes> GetAllShippingTypes(SessionContext sessionContext)
        {
            var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "ShipmentType/GetAllTypes?companyId={0}", sessionContext.CompanyDatabaseGUID);
            var returnval = CallApi(uri, HTTPAction.GET);

            var types = new JavaScriptSerializer().Deserialize<IList<tAPI_ShippingTypes>>(returnval);

            // Example: ShipVia "X" with Description "Road" becomes "X - Road".
            foreach (var t in types)
            {
                t.Description = t.ShipVia + " - " + t.Description;
            }
            return types;
        }

        /// <summary>
        /// A null shipVia is sent as empty text.
        /// </summary>
        public IList<tAPI_ShippingPriority> GetAllShippingPriority(SessionContext sessionContext, string shipVia)
        {
            var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "ShipmentType/GetAllPriority?companyId={0}&ShipVia={1}", sessionContext.CompanyDatabaseGUID, System.Uri.EscapeDataString(shipVia ?? ""));
            var returnval = CallApi(uri, HTTPAction.GET);

            var priorities = new JavaScriptSerializer().Deserialize<IList<tAPI_ShippingPriority>>(returnval);

            // Each description is prefixed with its priority code.
            foreach (var p in priorities)
            {
                p.Description = p.Priority + " - " + p.Description;
            }
            return priorities;
        }


        public IList<tAPI_CartonUnitTypes> GetAllUnitType(SessionContext sessionContext, string shipVia, string shipPriority)
        {
            var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "ShipmentType/GetAllUnitType?companyId={0}&ShipVia={1}&ShipPriority={2}", sessionContext.CompanyDatabaseGUID, System.Uri.EscapeDataString(shipVia ?? ""), System.Uri.EscapeDataString(shipPriority ?? ""));
            var returnval = CallApi(uri, HTTPAction.GET);

            var priorities = new JavaScriptSerializer().Deserialize<IList<tAPI_CartonUnitTypes>>(returnval);

            // UnitName gets its unit type code in front, the same way descriptions are prefixed
            // above.
            foreach (var t in priorities)
            {
                t.UnitName = t.UnitType + " - " + t.UnitName;
            }
            return priorities;
        }


        /// <summary>
        /// Returns the service's reply parsed as a boolean. A null shipvia is sent as empty text.
        /// </summary>
        public bool CheckSupportCartonManagement(SessionContext currentSession, string shipvia)
        {
            var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "ShipmentType/CheckCartonManagement?companyId={0}&ShipVia={1}", currentSession.CompanyDatabaseGUID, System.Uri.EscapeDataString(shipvia ?? ""));
            var returnval = CallApi(uri, HTTPAction.GET);

            var type = new JavaScriptSerializer().Deserialize<bool>(returnval);
            return type;
        }
    }
}
