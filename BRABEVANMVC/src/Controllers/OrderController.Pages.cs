/*
 * Serves the order pages: the order list (Index), starting or reopening an order (Create), a
 * signature page, JSON endpoints for cached lines, invoice numbers, PO number checks and
 * transaction lists, and a PDF report of one order. The actions share state through the ASP.NET
 * session. Index stores "Warehouse", "password" and "InvoiceNumber"; GetInvoiceNumber and
 * CheckPoNumber call ToString on Session["Warehouse"], so it must already be set or they throw.
 * Create reads "OrderId" to choose between edit and new mode. Report rebuilds one order's lines,
 * works out discount and GST for each line, and exports them through a Crystal report as PDF.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using BRABEVAN.DataAccess;
using BRABEVAN.MVC.Attribute;
using BRABEVAN.MVC.Models.ViewModel;
using BRABEVAN.MVC.Service;
using PelvoVia;
using PelvoVia.DataTransfer;
using PelvoVia.POCO;
using log4net;
using Newtonsoft.Json;
using CrystalDecisions.CrystalReports.Engine;
using BRABEVAN.MVC.Report;
using System.Reflection;

namespace BRABEVAN.MVC.Controllers
{
    public partial class OrderController : AbstractController
    {
        public ActionResult Create(bool cache, string orderId = "")
        {
            // An OrderId already in session means an existing order is being reopened; otherwise
            // the order is new and is marked editable.
            if (Session["OrderId"] != null)
            {
                ViewBag.IsEdit = true;
            }
            else
            {
                ViewBag.IsEdit = false;
                Session["IsEditable"] = true;
            }

            // A passed orderId switches to edit mode and returns an empty OrderView at once, so
            // the permission check, sync request and resets below are skipped on this path.
            if (orderId != "")
            {
                Session["OrderId"] = orderId;
                ViewBag.IsEdit = true;
                orderView = new OrderView();
                return View(orderView);
            }

            // Drops address lists left over from an earlier order.
            Session.Remove("CustomerAddresses");
            Session.Remove("TempAddresses");
            ViewBag.ShowMenuMobile = false;

            var currentSession = CurrentSession;
            currentSession.OverrideOrder = "";
            //validate if user have permission
            if (!currentSession.IsAdmin)
            {
                // Non-admins whose SalesOrdering is "RO" cannot create orders; admins always pass
                // this check.
                if (currentSession.SalesOrdering == "RO")
                {
                    return RedirectToAction("NoPermission", "Access");
                }
            }

            //create a synchronization process
            createSyncInmediateCustomerSalesHistoryRequest(currentSession);

            // With cache false, SessionOrderLine is cleared so the new order starts with no lines;
            // with cache true, the existing lines are kept.
            orderView = new OrderView();
            if (cache)
            {
            }
            else
            {
                SessionOrderLine = null;
            }

            orderView.CardCode = CurrentSession.CurrentCustomerId;
            orderView.Title = "New Order";
            orderView.GSTExempt = decimal.Zero;
            orderView.GSTTaxable = decimal.Zero;
            orderView.TaxTotal = decimal.Zero;
            orderView.OrderTotal = decimal.Zero;
            orderView.Date = DateTime.Now;
            // The requested date defaults to one day after the order date.
            orderView.RequestedOn = DateTime.Now.AddDays(1);
            orderView.CustomerId = currentSession.CurrentCustomerId;
            orderView.Signature = "";
            string notes = "";
            // Because notes is empty here, Notes becomes just the prefix "*Notes: ".
            orderView.Notes = notes != null ? "*Notes: " + notes : "";

            ViewBag.VisibleTotalPrice = true;

            ViewBag.CustomerDetails = "Customer Name: " + currentSession.CurrentCustomerName + "<br />Customer Id: " +
                                      currentSession.CurrentCustomerId;
            ViewBag.Mode = "Create";
            ViewBag.SetLocation = "true";
            ViewBag.ShowAllMenus = SetTemplateDetails();

            this.clearCache(currentSession.CurrentCustomerId);

            return View(orderView);
        }

        public ActionResult GetCachedLines(string customerId)
        {
            var currentSession = CurrentSession;

            // Single quotes in the login and customer code are doubled before they go inside the
            // quoted literals, so O'Brien becomes O''Brien.
            string cacheQuery = "select * from tAPI_OrderCache where LoginEmail = '" + EscapeSqlLiteral(currentSession.LogInUserName) +
                                "' and Active = 1 and CustomerCode = '" + EscapeSqlLiteral(customerId) + "'";
            DataTable cachedLinesTable = _orderDal.CheckTemplateNameExists(cacheQuery,
                currentSession.ConnectionString);
            // The customer passed in becomes the session's current customer even when no cached
            // rows come back.
            CurrentSession.CurrentCustomerId = customerId;
            List<OrderCacheView> OrderCacheViews = new List<OrderCacheView>();

            foreach (DataRow row in cachedLinesTable.Rows)
            {
                OrderCacheView orderCacheView = new OrderCacheView();

                // Each column goes through ToString before parsing, so a DBNull in Id, Active or
                // UpdatedTime gives "" and the Parse call throws; quantity and price fields stay
                // as strings.
                orderCacheView.Id = Int32.Parse(row["Id"].ToString());
                orderCacheView.OrderNumber = row["OrderNumber"].ToString();
                orderCacheView.CustomerCode = row["CustomerCode"].ToString();
                orderCacheView.StockCode = row["StockCode"].ToString();
                orderCacheView.Description = row["Description"].ToString();
                orderCacheView.LoginEmail = row["LoginEmail"].ToString();
                orderCacheView.Quantity = row["Quantity"].ToString();
                orderCacheView.UnitPrice = row["UnitPrice"].ToString();
                orderCacheView.TaxRate = row["TaxRate"].ToString();
                orderCacheView.DiscountPercentage = row["DiscountPercentage"].ToString();
                orderCacheView.Active = Boolean.Parse(row["Active"].ToString());
                orderCacheView.UpdatedTime = DateTime.Parse(row["UpdatedTime"].ToString());
                // Every cached line gets LineNumber 1, whatever its position in the table.
                orderCacheView.LineNumber = 1;
                OrderCacheViews.Add(orderCacheView);
            }
            return Json(OrderCacheViews, JsonRequestBehavior.AllowGet);
        }

        private static string EscapeSqlLiteral(string value)
        {
            // A null input stays null, and string concatenation then puts nothing between the
            // quotes.
            return value == null ? null : value.Replace("'", "''");
        }

        public ActionResult GetInvoiceNumber()
        {
            var currentSession = CurrentSession;
            // The invoice number is fetched once and reused for the rest of the session, unless
            // Index replaces it.
            if (Session["InvoiceNumber"] == null)
            {
                Session["InvoiceNumber"] = new OrderService().GetInvoiceNumber(currentSession,
                    Session["Warehouse"].ToString(), currentSession.CompanyDatabaseGUID);
            }

            return Json(Session["InvoiceNumber"].ToString(), JsonRequestBehavior.AllowGet);
        }

        /* Index Start Here */

        public ActionResult Index()
        {
            // Shows the order list. The permission rule here blocks "N", while Create blocks "RO",
            // so "RO" users can view the list but get no add button.
            Session["Pics"] = null;
            var currentSession = CurrentSession;
            if (!currentSession.IsAdmin)
            {
                if (currentSession.SalesOrdering == "N")
                {
                    return RedirectToAction("NoPermission", "Access");
                }
            }

            // The order screens' warehouse (the company's first) and the login password for the history calls.
            if (!(Session["Warehouse"] is string))
            {
                // A warehouse already in session is kept; if the company has no warehouses, the
                // value becomes an empty string so later ToString calls do not fail.
                Session["Warehouse"] = new WarehouseService().GetWarehouses(currentSession).Select(w => w.WHCode).FirstOrDefault() ?? "";
            }
            Session["password"] = currentSession.Password;
            // Unless an order is open, every visit to Index fetches a fresh invoice number and
            // overwrites the one GetInvoiceNumber would reuse.
            if (Session["OrderId"] == null)
            {
                Session["InvoiceNumber"] = new OrderService().GetInvoiceNumber(currentSession,
                    Session["Warehouse"].ToString(), currentSession.CompanyDatabaseGUID);
            }

            Customers = new List<Customer>();
            removeSessions();
            orderView = new OrderView();
            if (!string.IsNullOrEmpty(currentSession.CurrentCustomerId))
            {
                orderView.CardCode = currentSession.CurrentCustomerId;
                ViewBag.CustomerDetails = currentSession.CustomerDetails;
                // ButtonVisible holds a CSS display value, "block" or "none", for the view.
                ViewBag.ButtonVisible = "block";
            }
            else
            {
                ViewBag.ButtonVisible = "none";
            }
            ViewBag.ShowAddNewButton = true;
            if (!currentSession.IsAdmin)
            {

                if (currentSession.SalesOrdering == "RO")
                {
                    // Non-admins with "RO" access see the list without the add-new button.
                    ViewBag.ShowAddNewButton = false;
                }
            }
            ViewBag.ShowMenuMobile = true;


            return View(orderView);
        }

        /* Index End Here */

        /* Signature Start Here */

        public ActionResult Signature()
        {
            return View();
        }

        /* Signature End Here */


        public ActionResult CheckPoNumber(string poNumber)
        {
            var currentSession = CurrentSession;

            // The service's answer replaces poNumber and is sent back as JSON.
            poNumber = new OrderService().CheckPoNumber(currentSession, Session["Warehouse"].ToString(),
                currentSession.CompanyDatabaseGUID, poNumber);

            return Json(poNumber, JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetAllTransactions(string status, string type)
        {
            var currentSession = CurrentSession;
            var orderList = new OrderService().GetAllTransactions(currentSession, status, type);
            // ToList materialises the result before it is serialised.
            return Json(orderList.ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult Report(string id)
        {
            try
            {
                // Builds a PDF for order id. It loads all of the current customer's order lines,
                // keeps only those of that order, passes them through initializeOrders, and turns
                // each line into one QuotationHeader row.
                List<QuotationHeader> items = new List<QuotationHeader>();
                List<OrderGridView> orders = null;
                var currentSession = CurrentSession;
                orders = GetCustomerOrderAllOrderLines(currentSession.CurrentCustomerId);
                orders = orders.Where(x => x.OrderNbr == id).ToList();
                orders = initializeOrders(id, orders, false);
                decimal total = 0;
                decimal grandTotal = 0;
                decimal taxTotal = 0;
                decimal gstTotal = 0;
                decimal itemTotal = 0;
                decimal curGst = 0;
                decimal lineDiscount = 0;
                decimal lineTotal = 0;
                decimal discount = 0;
                decimal gstamount = 0;

                foreach (var dr in orders)
                {
                    QuotationHeader item = new QuotationHeader();

                    var customerService = new CustomerService();
                    // The customer is looked up again for every line, through dr.Customer.
                    Customer coustomer = customerService.GetCustomerById(CurrentSession, dr.Customer);

                    item.QuotationNumber = dr.OrderNbr;
                    // The date part before the first space is split on '/' and read as day, month,
                    // year, so a "dd/MM/yyyy hh:mm" string gives the report date in "dd MMM yyyy"
                    // form.
                    DateTime quadate = new DateTime(
                        Int32.Parse(dr.Date.Split(' ')[0].Split('/')[2]),
                        Int32.Parse(dr.Date.Split(' ')[0].Split('/')[1]),
                        Int32.Parse(dr.Date.Split(' ')[0].Split('/')[0])
                        );
                    item.QuotationDate = quadate.ToString("dd MMM yyyy");

                    // company info

                    item.CompanyName = currentSession.CompanyName;
                    item.CompanyRegNumber = "";
                    item.CompanyLogo = "";
                    item.CompanyAddress = "";
                    item.CompanyCity = "";
                    item.CompanyState = "";
                    item.CompanyPostalCode = "";
                    item.CompanyPhone = "";
                    item.CompanyFax = "";
                    item.FrightNote = "All pricing does not include freight.";
                    item.Declaration =
                        "We trust this submission meets with your approval though should you require any further details please do not hesitate to contact us.";
                    item.ItemImage = "";
                    item.QuotationValidPeriod = "";

                    //customer info
                    item.CustomerCompany = coustomer.CompanyName;
                    item.CustomerAddressLine1 = coustomer.AddressLine1;
                    item.CustomerAddressLine2 = coustomer.AddressLine2;
                    item.CustomerCity = coustomer.City;
                    item.CustomerState = coustomer.State;
                    item.CustomerPostalCode = coustomer.PostalCode;
                    item.CustomerCountry = coustomer.Country;
                    item.CustomerPhone = coustomer.Phone;
                    item.CustomerName = coustomer.CustomerName;
                    item.CustomerFax = "";

                    item.SigningAuthority = "";
                    item.Sign = Server.MapPath("~/Images/sign.png");
                    item.ItemCode = dr.InventoryId;
                    item.ItemDesc = dr.LineDescription;

                    decimal quan = decimal.Parse(dr.Quantity);
                    // The quantity is truncated for display, so 2.75 shows as 2, while the line
                    // total below uses the full 2.75.
                    item.Qty = Int32.Parse(Math.Floor(quan).ToString());

                    item.UnitePrice = double.Parse(dr.UnitPrice);

                    // Discount is applied before GST. For example, qty 2 at 50 with 10% discount
                    // and 15% tax gives 100, minus 10 to make 90, plus GST 13.5, so LineTotal is
                    // 103.5. An empty TaxRate counts as 0, but DiscountPercent has no such guard.
                    decimal totalx = (decimal.Parse(dr.Quantity) * decimal.Parse(dr.UnitPrice));
                    discount = decimal.Parse(dr.DiscountPercent);
                    lineDiscount = (totalx * discount) / 100;
                    totalx = totalx - lineDiscount;
                    curGst = dr.TaxRate != "" ? decimal.Parse(dr.TaxRate) : 0;
                    gstamount = totalx * curGst / 100;
                    totalx = totalx + gstamount;
                    item.GST = double.Parse(gstamount.ToString());
                    item.LineTotal = double.Parse(totalx.ToString()); ;

                    // Zero-rated line totals add to total and taxed ones to gstTotal.
                    if (curGst == 0)
                    {
                        total = total + totalx;
                    }
                    else
                    {
                        gstTotal = gstTotal + totalx;
                    }

                    // The header totals come from the row's own TaxTotal and OrderTotal, not from
                    // the sums above; Total is their sum, e.g. 15 + 100 = 115.
                    taxTotal = decimal.Parse(dr.TaxTotal);
                    itemTotal = decimal.Parse(dr.OrderTotal);
                    grandTotal = taxTotal + itemTotal;
                    item.ItemTotal = double.Parse(itemTotal.ToString());
                    item.GSTAmount = double.Parse(taxTotal.ToString());
                    item.Total = double.Parse(grandTotal.ToString());
                    item.ItemImage = "";
                    item.ItemCharacter = "";
                    items.Add(item);




                }
                using (OrderReport rd = new OrderReport())
                {
                    // The report template is loaded from ~/Report and bound to the item list, then
                    // exported as a PDF shown inline under the name quotation_report.pdf.
                    var reportPath = Path.Combine(Server.MapPath("~/Report"), "OrderReport.rpt");
                    rd.Load(reportPath);
                    rd.SetDataSource(items);
                    Stream stream = rd.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat);
                    Response.AddHeader("Content-Disposition", "inline; filename=quotation_report.pdf");
                    return File(stream, "application/pdf");
                }
            }
            catch (Exception e)
            {
                // Any failure is logged at Debug level and rethrown as a plain Exception holding
                // the method name and message; the original exception is not attached as an inner
                // exception.
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + e.Message);
                throw new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + e.Message);
            }
        }
    }

}
