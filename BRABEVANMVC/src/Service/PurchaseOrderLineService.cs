/*
 * Reads and writes purchase order lines through the API's PurchaseOrderLine/ endpoints, keyed by
 * the session's company GUID, with replies deserialized by JavaScriptSerializer.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Script.Serialization;
using BRABEVAN.MVC.Controllers;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia;
using PelvoVia.DataTransfer;

namespace BRABEVAN.MVC.Service
{
    internal class PurchaseOrderLineService : AbstractService
    {
        /// <summary>
        /// Null becomes an empty value; anything else goes through ToString and is escaped.
        /// </summary>
        private static string UrlValue(object value)
        {
            return value == null ? string.Empty : Uri.EscapeDataString(value.ToString());
        }

        /// <summary>
        /// Sends a GET with the company GUID and purchase order number escaped into the query, and
        /// returns the API's line list.
        /// </summary>
        internal IList<tAPI_Purchase_Lines> GetLinesByPONumber(SessionContext sessionContext, string purchaseOrderNumber)
        {
            var url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "PurchaseOrderLine/GetPurchaseLinesByPurchaseOrder?companyId={0}&purchaseorder={1}", UrlValue(sessionContext.CompanyDatabaseGUID), UrlValue(purchaseOrderNumber));
            var result = CallApi(url, HTTPAction.GET, null);
            return new JavaScriptSerializer().Deserialize<IList<tAPI_Purchase_Lines>>(result);
        }


        /// <summary>
        /// Posts all edited lines in one UpdatePurchaseLinesRequest and returns the API's bool
        /// reply.
        /// </summary>
        internal bool UpdateLines(SessionContext sessionContext, IList<tAPI_Purchase_Lines> lines)
        {
            var url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "PurchaseOrderLine/UpdatePurchaseLines";
            var request = new UpdatePurchaseLinesRequest { CompanyId = sessionContext.CompanyDatabaseGUID, PurchaseOrderLines = lines };
            var result = CallApi(url, HTTPAction.POST, request);
            return new JavaScriptSerializer().Deserialize<bool>(result);
        }
    }
}
