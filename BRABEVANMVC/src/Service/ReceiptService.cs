/*
 * Calls the backend's receipt endpoints to list open receipts, create a goods receipt from a
 * purchase order, send a receipt to the ERP, and delete receipts by purchase number. The GET and
 * DELETE calls put the company GUID in the query string. The POST calls instead pass it, with the
 * login name, in a request object to the inherited CallApi. Each JSON reply is parsed by
 * JavaScriptSerializer into a list, a receipt header or a boolean.
 */
using BRABEVAN.MVC.Controllers;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia;
using PelvoVia.DataTransfer;
using System.Collections.Generic;
using System.Web;
using System.Configuration;
using System.Web.Script.Serialization;

namespace BRABEVAN.MVC.Service
{
    /// <summary>
    /// Every URL is the BaseServiceUrl app setting plus an endpoint path, so that setting must end
    /// with a slash.
    /// </summary>
    public class ReceiptService : AbstractService
    {


        public IList<ReceiptListResult> GetReceiptListResults(SessionContext sessionContext)
        {
            var companyId = sessionContext.CompanyDatabaseGUID;

            // Only open receipts are requested, scoped by the unencoded company GUID.
            var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Receipt/GetAllOpenReceipts?companyId={0}", companyId);
            var returnval = CallApi(uri, HTTPAction.GET);

            return new JavaScriptSerializer().Deserialize<IList<ReceiptListResult>>(returnval);

        }

        /// <summary>
        /// The backend creates the receipt from the purchase order number and returns the new
        /// header.
        /// </summary>
        internal tGoodsReceiptHeaderNew CreateReceipt(SessionContext sessionContext, string purchaseOrder)
        {
            var uri = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Receipt/CreateNewGoodRecieptByPurchaseOrder";
            // The login comes from LogInUserName, the same session value that SendReceiptToERP
            // sends.
            var request = new CreateNewGoodRecieptByPurchaseOrderRequest {
                CompanyId = sessionContext.CompanyDatabaseGUID,
                Login = sessionContext.LogInUserName,
                PurchaseOrderNum = purchaseOrder
            };
            var returnval = CallApi(uri, HTTPAction.POST, request);


            return new JavaScriptSerializer().Deserialize<tGoodsReceiptHeaderNew>(returnval);

        }

        /// <summary>
        /// The reply is read as a bare boolean, so the service must answer true or false.
        /// </summary>
        internal bool SendReceiptToERP(SessionContext sessionContext, string receiptNum)
        {
            var uri = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Receipt/SendReceiptToERP";
            var request = new SendReceiptToERPRequest
            {
                CompanyId = sessionContext.CompanyDatabaseGUID,
                ReceiptNumber = receiptNum,
                Login = sessionContext.LogInUserName
                
            };
            var returnval = CallApi(uri, HTTPAction.POST, request);


            return new JavaScriptSerializer().Deserialize<bool>(returnval);

        }

        internal bool DeleteReceiptByPO(SessionContext sessionContext, string purhaseNo)
        {
            // The URL is joined by concatenation rather than string.Format; only the purchase
            // number is encoded.
            var uri = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Receipt/DeleteReceiptByPurchaseNumber?companyId="+ sessionContext.CompanyDatabaseGUID+"&purchaseNo="+System.Uri.EscapeDataString(purhaseNo ?? "");
            
            // The DELETE carries no body; the company and purchase number travel only in the query
            // string.
            var returnval = CallApi(uri, HTTPAction.DELETE);


            // As with SendReceiptToERP, the reply must be a bare JSON true or false.
            return new JavaScriptSerializer().Deserialize<bool>(returnval);

        }
    }
}
