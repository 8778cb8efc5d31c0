/*
 * Drives a goods-receiving workflow: picking a supplier, searching purchase orders, editing an
 * order's lines, and creating, sending or deleting receipts through service classes. Selection
 * state (supplier, purchase order, supplier search results, first-loaded order lines) lives in the
 * web session between requests. SalesLine must run before CreateReceipt and
 * PurchaseOrderLine_Read, because both act on the purchase order it stores. The grid endpoints
 * answer in the JSON or JSONP form their callers read.
 */
using BRABEVAN.MVC.Service;
using BRABEVAN.MVC.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using BRABEVAN.DataAccess;
using BRABEVAN.MVC.Models.ViewModel;
using log4net;
using PelvoVia;
using Kendo.Mvc;
using Kendo.Mvc.UI;
using Kendo.Mvc.Extensions;
using PelvoVia.DataTransfer;

namespace BRABEVAN.MVC.Controllers
{
    public class GoodReceivingController : AbstractController
    {
        /// <summary>
        /// Maps a purchase order number to the lines first loaded for it. The getter hands back a
        /// new empty dictionary when nothing is stored and does not save it, so changes only
        /// persist once the setter is called.
        /// </summary>
        public IDictionary<string, IList<tAPI_Purchase_Lines>> PreviousLines

        {
            get
            {
                if (Session["PreviousLines"] == null)
                    return new Dictionary<string, IList<tAPI_Purchase_Lines>>();
                else
                    return (IDictionary<string, IList<tAPI_Purchase_Lines>>)Session["PreviousLines"];
            }
            set { Session["PreviousLines"] = value; }
        }

        /// <summary>
        /// Holds the last supplier search result; empty until Supplier_Read runs with a keyword.
        /// </summary>
        public IList<tAPI_Suppliers> Suppliers
        {
            get
            {
                if (Session["Suppliers"] == null)
                    return new List<tAPI_Suppliers>();
                else
                    return (IList<tAPI_Suppliers>)Session["Suppliers"];
            }
            set { Session["Suppliers"] = value; }
        }

        /// <summary>
        /// Card code of the chosen supplier; an empty string means no supplier filter applies.
        /// </summary>
        public string SelectedSupplier
        {
            get
            {
                if (Session["SelectedSupplier"] == null)
                    return "";
                else
                    return (string)Session["SelectedSupplier"];
            }
            set { Session["SelectedSupplier"] = value; }
        }

        public string SelectedPurchaseOrder
        {
            get
            {
                if (Session["SelectedPurchaseOrder"] == null)
                    return "";
                else
                    return (string)Session["SelectedPurchaseOrder"];
            }
            set { Session["SelectedPurchaseOrder"] = value; }
        }

        public ActionResult Index()
        {
            ViewBag.ShowMenuMobile = true;
            return View();
        }

        /// <summary>
        /// Stores the order in session so that later line and receipt calls work on it.
        /// </summary>
        public ActionResult SalesLine(string order)
        {
            ViewBag.ShowMenuMobile = false;
            this.SelectedPurchaseOrder = order;
            return View(new { order });
        }

        [HttpPost]
        public ActionResult DeleteReceipt(string receiptNum)
        {
            var actionResult = new ReceiptService().DeleteReceiptByPO(CurrentSession, receiptNum);
            return Json(actionResult);
        }

        [HttpPost]
        public ActionResult SendReceipt(string receiptNum)
        {
            var actionResult = new ReceiptService().SendReceiptToERP(CurrentSession, receiptNum);
            return Json(actionResult);
        }

        [HttpPost]
        public ActionResult CreateReceipt()
        {
            // The client only learns whether the service returned a receipt, not the receipt
            // itself.
            var actionResult = new ReceiptService().CreateReceipt(CurrentSession, this.SelectedPurchaseOrder);
            return Json(actionResult != null);
        }

        public ActionResult SelectSupplier(string supplier)
        {
            // An empty or null code clears the selection and always succeeds.
            if (string.IsNullOrEmpty(supplier))
            {
                this.SelectedSupplier = supplier;
                return Json(true);
            }
            var result = new SupplierService().GetSupplierByCardCode(this.CurrentSession, supplier);
            
            // An unknown code returns false and leaves the earlier selection in place.
            if(result.Count == 0)
            {
                return Json(false);
            }
            else
            {
                this.SelectedSupplier = supplier;
                return Json(true);
            }
        }

        public ActionResult PurchaseOrderLine_Read()
        {
            var ret = new PurchaseOrderLineService().GetLinesByPONumber(this.CurrentSession, SelectedPurchaseOrder);
        
            var previousLines = this.PreviousLines;
            // Only the first load of each order is cached, so later reads never replace the
            // original lines.
            if (!previousLines.ContainsKey(this.SelectedPurchaseOrder))
            {
                previousLines[this.SelectedPurchaseOrder] = ret;
                // Written back because the getter may have returned a new dictionary that is not
                // yet in session.
                this.PreviousLines = previousLines;
            }

            return this.Jsonp(ret);
        }

        public ActionResult PurchaseOrderLine_Update()
        {
            var lines = this.DeserializeObject<IList<tAPI_Purchase_Lines>>("models");
            new PurchaseOrderLineService().UpdateLines(this.CurrentSession, lines);
            return this.Jsonp(lines);
        }

        public ActionResult Receipt_Read([DataSourceRequest] DataSourceRequest request)
        {
            var lists = new ReceiptService().GetReceiptListResults(this.CurrentSession);
            return Json(lists.ToDataSourceResult(request));
        }

        public ActionResult PurchaseOrder_Read([DataSourceRequest] DataSourceRequest request)
        {
            IList<PurchaseOrderResult> result = new List<PurchaseOrderResult>();
            // Returns inside the loop, so only the first filter is ever used; with no filters at
            // all the result is JSON null.
            foreach(var filter in request.Filters)
            {
                var memberFilter = (FilterDescriptor)filter;
                // Values shorter than two characters return an empty result; for example "A" gives
                // none, while "AB" runs the search.
                if (memberFilter.Value.ToString().Length >= 2)
                {
                    if (String.IsNullOrEmpty(this.SelectedSupplier))
                        result = new PurchaseOrderService().SearchPurchaseOrderByKeyword(this.CurrentSession, memberFilter.Value.ToString());
                    else
                    {
                        // Narrows keyword matches to orders whose supplier card code equals the
                        // selected supplier.
                        result = new PurchaseOrderService().SearchPurchaseOrderByKeyword(this.CurrentSession, memberFilter.Value.ToString()).Where(s => s.Supplier.CardCode == this.SelectedSupplier).ToList();
                    }
                }
                return Json(result.ToDataSourceResult(request));
            }
            return Json(null);
        }

        public ActionResult Supplier_Read(string keyword)
        {
            // A null keyword skips the search and resends the cached suppliers from session.
            if (keyword != null)
            {
                this.Suppliers = new SupplierService().GetSuppliersByKeywords(this.CurrentSession, keyword);
            }

            return this.Jsonp(this.Suppliers);
        }
    }
}
