/*
 * Lists the company's warehouses by sending the session's escaped connection string to
 * Warehouse/GetWarehouses and parsing the reply.
 */
using BRABEVAN.MVC.Controllers;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Script.Serialization;

namespace BRABEVAN.MVC.Service
{
    public class WarehouseService : AbstractService
    {
        public IList<Warehouse> GetWarehouses(SessionContext sessionContext)
        {
            // Escaping keeps the ';' and '=' in the connection string from breaking the query
            // string.
            var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Warehouse/GetWarehouses?connectionstring={0}", System.Uri.EscapeDataString(sessionContext.ConnectionString));
            return new JavaScriptSerializer().Deserialize<IList<Warehouse>>(CallApi(uri, HTTPAction.GET));
        }
    }
}
