/*
 * Fetches purchase order lists from the backend service and turns the JSON replies into
 * PurchaseOrderResult lists. Each method appends an endpoint path to the BaseServiceUrl app
 * setting, sends a GET through the inherited CallApi, and parses the returned text with
 * JavaScriptSerializer. The two calls differ only in their endpoint and the extra keyword
 * parameter.
 */
using BRABEVAN.MVC.Controllers;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia;
using PelvoVia.DataTransfer;
using System.Collections.Generic;
using System.Web;
using System.Configuration;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.Script.Serialization;

namespace BRABEVAN.MVC.Service
{
    /// <summary>
    /// Both calls scope the purchase order list to the session's company database GUID.
    /// </summary>
    public class PurchaseOrderService :AbstractService
    {
            public IList<PurchaseOrderResult> GetAllPurchaseOrders(SessionContext sessionContext)
            {
                var companyId = sessionContext.CompanyDatabaseGUID;

                // The company GUID goes into the query as it formats, without EscapeDataString.
                var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "PurchaseOrder/GetAllPurchaseOrders?companyId={0}", companyId);
                var returnval = CallApi(uri, HTTPAction.GET);

                // The reply must be a JSON array of purchase orders; an empty array gives an empty
                // list.
                var pos = new JavaScriptSerializer().Deserialize<IList<PurchaseOrderResult>>(returnval);

                return pos;
            }

            public IList<PurchaseOrderResult> SearchPurchaseOrderByKeyword(SessionContext sessionContext, string keyword)
            {
                var companyId = sessionContext.CompanyDatabaseGUID;

                // A null keyword is encoded to an empty string, so the parameter is still sent.
                var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "PurchaseOrder/SearchPurchaseOrderByKeyword?companyId={0}&keyword={1}", companyId, System.Uri.EscapeDataString(keyword ?? ""));
                var returnval = CallApi(uri, HTTPAction.GET);
                
                var pos = new JavaScriptSerializer().Deserialize<IList<PurchaseOrderResult>>(returnval);

                return pos;
            }
        }
}
