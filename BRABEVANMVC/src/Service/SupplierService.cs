/*
 * Finds suppliers by card code or by keyword through the backend's Supplier controller. Both go
 * through Get, which prefixes the configured base URL, calls CallApi and parses the reply.
 */
using BRABEVAN.MVC.Controllers;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Script.Serialization;

namespace BRABEVAN.MVC.Service
{
    public class SupplierService : AbstractService
    {
        public IList<tAPI_Suppliers> GetSupplierByCardCode(SessionContext sessionContext, string cardCode)
        {
            // The card code is escaped for the query string; Uri.EscapeDataString throws on null.
            return Get(string.Format("Supplier/GetSupplierByCardCode?companyId={0}&cardCode={1}", sessionContext.CompanyDatabaseGUID, System.Uri.EscapeDataString(cardCode)));
        }

        public IList<tAPI_Suppliers> GetSuppliersByKeywords(SessionContext sessionContext, string keyword)
        {
            return Get(string.Format("Supplier/GetSuppliersByKeywords?companyId={0}&keyword={1}", sessionContext.CompanyDatabaseGUID, System.Uri.EscapeDataString(keyword)));
        }

        private IList<tAPI_Suppliers> Get(string path)
        {
            // The configured base URL must end with a slash, because the path is appended to it
            // directly.
            return new JavaScriptSerializer().Deserialize<IList<tAPI_Suppliers>>(CallApi(ConfigurationManager.AppSettings["BaseServiceUrl"] + path, HTTPAction.GET));
        }
    }
}
