/*
 * Helpers for the order controller that turn the page's order and the session's order lines into
 * SQL rows, call the service API, and load a saved order back into the session. InsertOrder writes
 * the header and returns an Order, and InsertOrderLines and InsertOrderToRequestQ use that Order's
 * header GUID, so the lines and the queued ERP request point at the new header. Template saving
 * works the same way: InsertOrderTemplate returns the template, whose GUID InsertOrderLineTemplate
 * uses. calculatePrice prices one line, and calculateUpdatedSummary totals SessionOrderLine into
 * CustomerOrder. Helpers that read from the service build their URL from the BaseServiceUrl app
 * setting and deserialize the JSON that comes back.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Web.Script.Serialization;
using BRABEVAN.DataAccess;
using BRABEVAN.MVC.Service;
using PelvoVia.POCO;
using System.Web.Mvc;
using PelvoVia;
using BRABEVAN.MVC.Models.ViewModel;
using Kendo.Mvc.UI;
using Kendo.Mvc.Extensions;
using System.Net.Http;
using System.Web;
using System.Data.Entity;
using log4net;
using System.Web.Configuration;
using System.Net.Http.Headers;
using BRABEVAN.MVC.Models;
using BRABEVAN.MVC.Attribute;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace BRABEVAN.MVC.Controllers
{
    public partial class OrderController : AbstractController
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(OrderController));
        /// <summary>
        /// A single Random is shared by every controller instance and request, which is why
        /// generateUniqueNumber locks on it before drawing.
        /// </summary>
        private static readonly Random random = new Random();
        private readonly OrderDal _orderDal = new OrderDal();

        /// <summary>
        /// The order on the Create/Edit page, kept in the session between the page and its post.
        /// </summary>
        private OrderView orderView
        {
            // When nothing is stored, the getter returns a new OrderView without saving it, so
            // changes to that object are lost unless it is assigned back through the setter.
            get { return (OrderView)Session["OrderView"] ?? new OrderView(); }
            set { Session["OrderView"] = value; }
        }

        private static string Params(int count)
        {
            return string.Join(", ", Enumerable.Range(1, count).Select(i => "@" + i));
        }

        private string Api(string pathAndQuery)
        {
            // Sends a GET with no body to the configured base URL plus the given path and query,
            // and returns the raw response text for the caller to deserialize.
            return CallApi(ConfigurationManager.AppSettings["BaseServiceUrl"] + pathAndQuery, HTTPAction.GET, null);
        }

        /// <summary>
        /// Writes the order's header (totals from the session's lines, the chosen delivery address, the
        /// signature and photos). An edit keeps the order's number, and its address and photos unless new
        /// ones are chosen, and replaces its earlier header, lines and ERP requests.
        /// </summary>
        private Order InsertOrder(OrderView view)
        {
            var s = CurrentSession;
            // Totals come from the session's lines, and this call also stores them back on
            // CustomerOrder.
            var totals = calculateUpdatedSummary();
            // In edit mode this reads the existing header's address and photo names before the
            // header is deleted below. If the mode is not edit or no row matches, kept is null and
            // every fallback below becomes null.
            var kept = view.Mode == "edit" ? _orderDal.GetOrderDetails("SELECT Street, City, State, PostCode, Country, Photo1, Photo2, Photo3, Photo4, Photo5 FROM tAPI_Create_New_Sales_HDR WHERE Reference = @1 AND CardCode = @2", s.ConnectionString, new object[] { s.OverrideOrder, s.CurrentCustomerId }).Select().FirstOrDefault() : null;
            // Uses the address the page chose if its Id is in CustomerAddresses. Otherwise it
            // rebuilds the address from the kept header columns.
            var address = CustomerAddresses.FirstOrDefault(a => a.Id == view.AddressId) ?? new tAPI_ARCustomerAddress { Street1 = kept?["Street"] as string, City = kept?["City"] as string, State = kept?["State"] as string, PostCode = kept?["PostCode"] as string, Country = kept?["Country"] as string };
            // Pictures in the session take priority. Without them, five entries are made from the
            // kept Photo1 to Photo5 names.
            var pics = (List<Images>)Session["Pics"] ?? Enumerable.Range(1, 5).Select(i => new Images { FileName = kept?["Photo" + i] as string }).ToList();
            // Every save gets a new header GUID, edits included. Reference is the overridden order
            // number in edit mode and the session's InvoiceNumber otherwise.
            var order = new Order { OrderHdrGUID = Guid.NewGuid(), CardCode = s.CurrentCustomerId, Location = view.Location, OverrideOrder = s.OverrideOrder, Reference = view.Mode == "edit" ? s.OverrideOrder : (string)Session["InvoiceNumber"] };
            if (view.Mode == "edit")
            {
                // The lines and queue rows are found through the old header's GUIDs, so they must
                // be deleted before the header row itself.
                object[] key = { order.Reference, order.CardCode };
                _orderDal.ExecuteNonQuery("DELETE FROM tAPI_Create_New_Sales_Lines WHERE OrderHdrGUID IN (SELECT OrderHdrGUID FROM tAPI_Create_New_Sales_HDR WHERE Reference = @1 AND CardCode = @2)", s.ConnectionString, key);
                // A queue row belongs to the order when the first 38 characters of its parameters
                // equal the 36-character header GUID plus "~~". That is the prefix
                // InsertOrderToRequestQ writes.
                _orderDal.ExecuteNonQuery("DELETE FROM tSAPB1RequestQ WHERE LEFT(SAPB1_Request_Parameters, 38) IN (SELECT CONCAT(OrderHdrGUID, '~~') FROM tAPI_Create_New_Sales_HDR WHERE Reference = @1 AND CardCode = @2)", s.ConnectionString, key);
                _orderDal.ExecuteNonQuery("DELETE FROM tAPI_Create_New_Sales_HDR WHERE Reference = @1 AND CardCode = @2", s.ConnectionString, key);
            }
            // Values are positional and must match the column list in the INSERT. Status is always
            // written as "Open". ElementAtOrDefault gives a null file name when fewer than five
            // pictures exist.
            object[] values = { order.OrderHdrGUID.ToString(), s.CompanyDatabaseGUID, view.Location, view.OrderType, view.Date, view.RequestedOn, order.CardCode, totals.OrderedQty, totals.OrderTotal, order.Reference, view.CustomerOrderReference, view.ExternalReference,
                totals.GSTExempt, totals.GSTTaxable, totals.TaxTotal, totals.TotalPrice, "Open", view.Comments, order.OverrideOrder, s.LogInUserName, DateTime.Now, view.Signature, address.Street1, address.City, address.State, address.PostCode, address.Country,
                pics.ElementAtOrDefault(0)?.FileName, pics.ElementAtOrDefault(1)?.FileName, pics.ElementAtOrDefault(2)?.FileName, pics.ElementAtOrDefault(3)?.FileName, pics.ElementAtOrDefault(4)?.FileName };
            // There are 32 columns and 32 values, and Params generates @1 to @32 from the array's
            // length.
            _orderDal.ExecuteNonQuery("INSERT INTO tAPI_Create_New_Sales_HDR (OrderHdrGUID, CompanyDatabaseGUID, Location, DocType, DocDate, DueDate, CardCode, OrderedQty, OrderTotal, Reference, CustomerOrderReference, ExternalReference, GSTExempt, GSTTaxable, TaxTotal, TotalPrice, Status, Comments, OverrideOrder, EmailUserLogin, DateTimeInserted, Signature, Street, City, State, PostCode, Country, Photo1, Photo2, Photo3, Photo4, Photo5) VALUES (" + Params(values.Length) + ")", s.ConnectionString, values);
            return order;
        }

        private void InsertOrderLines(Order order)
        {
            // LineNum starts at 0 and follows the order of SessionOrderLine. An empty list writes
            // no lines.
            int lineNum = 0;
            foreach (var l in SessionOrderLine)
            {
                object[] values = { order.OrderHdrGUID.ToString(), lineNum++, order.Location, order.CardCode, l.StockCode, l.Quantity, l.OrderLineDescription, l.UnitPrice, l.TaxRate, l.DiscountAmount, l.DiscountPercentage, l.TotalPrice, l.OrderLineId, DateTime.Now };
                _orderDal.InsertOrderLine("INSERT INTO tAPI_Create_New_Sales_Lines (OrderHdrGUID, LineNum, Location, CardCode, ItemCode, OrdQtty, Description, UnitPrice, TaxRate, Discount, DiscountPercentage, LineTotal, OrderLineId, DateTimeInserted) VALUES (" + Params(values.Length) + ")", CurrentSession.ConnectionString, values);
            }
        }

        /// <summary>
        /// Queues the ERP request of a saved order: parameters "header GUID~~overridden order number".
        /// </summary>
        private void InsertOrderToRequestQ(Order order, string mode)
        {
            // Only mode "edit" queues an update; any other mode queues an insert. The parameters
            // take the form "<header GUID>~~<OverrideOrder>", and a null OverrideOrder adds
            // nothing after the "~~".
            QueueRequest(mode == "edit" ? "API_Update_Sales_Order" : "API_Insert_New_Sales_Order", order.OrderHdrGUID + "~~" + order.OverrideOrder);
        }

        private void QueueRequest(string request, string parameters)
        {
            // RequestStatus is written as NULL, and both dates come from the database server's
            // clock.
            _orderDal.ExecuteNonQuery("INSERT INTO tSAPB1RequestQ (SAPB1_Request, SAPB1_Request_Parameters, RequestStatus, DateInserted, DateModified) VALUES (@1, @2, NULL, GETDATE(), GETDATE())", CurrentSession.ConnectionString, new object[] { request, parameters });
        }

        private void createSyncInmediateCustomerSalesHistoryRequest(SessionContext s)
        {
            // The parameters are the customer code followed by "~~" with nothing after it.
            QueueRequest("API_Sync_Customer_Sales_History", s.CurrentCustomerId + "~~");
        }

        /// <summary>
        /// The template header stores totals.TotalPrice, which includes tax, in its OrderTotal
        /// column.
        /// </summary>
        private tAPI_Sales_HDR_Template InsertOrderTemplate(OrderView view)
        {
            var totals = calculateUpdatedSummary();
            var t = new tAPI_Sales_HDR_Template { TemplateGUID = Guid.NewGuid(), TemplateName = view.TemplateName, CardCode = CurrentSession.CurrentCustomerId, Location = view.Location, DocType = view.OrderType, OrderedQty = totals.OrderedQty, OrderTotal = totals.TotalPrice, TaxTotal = totals.TaxTotal };
            object[] values = { t.TemplateGUID.ToString(), t.TemplateName, t.CardCode, t.Location, t.DocType, t.OrderedQty, t.OrderTotal, t.TaxTotal };
            _orderDal.ExecuteNonQuery("INSERT INTO tAPI_Sales_HDR_Template (TemplateGUID, TemplateName, CardCode, Location, DocType, OrderedQty, OrderTotal, TaxTotal) VALUES (" + Params(values.Length) + ")", CurrentSession.ConnectionString, values);
            return t;
        }

        private void InsertOrderLineTemplate(tAPI_Sales_HDR_Template t)
        {
            int lineNum = 0;
            foreach (var l in SessionOrderLine)
            {
                // This mirrors InsertOrderLines, but the column list puts OrderLineId before
                // LineNum, and the values array must follow that order.
                object[] values = { t.TemplateGUID.ToString(), l.OrderLineId, lineNum++, t.CardCode, l.StockCode, l.Quantity, t.Location, l.OrderLineDescription, l.UnitPrice, l.TaxRate, l.DiscountAmount, l.DiscountPercentage, l.TotalPrice };
                _orderDal.ExecuteNonQuery("INSERT INTO tAPI_Sales_Lines_Template (TemplateGUID, OrderLineId, LineNum, CardCode, ItemCode, OrdQtty, Location, Description, UnitPrice, TaxRate, Discount, DiscountPercentage, LineTotal) VALUES (" + Params(values.Length) + ")", CurrentSession.ConnectionString, values);
            }
        }

        /// <summary>
        /// Whether the customer has templates: a template saved from this page then replaces the one
        /// the order was started from. Shows the template menus.
        /// </summary>
        private bool SetTemplateDetails()
        {
            var s = CurrentSession;
            // The service returns the customer's templates as a JSON list. Any non-empty list sets
            // the flag, which is also kept in Session["TemplateNameExists"]. A null customer id is
            // sent as an empty string.
            bool exists = new JavaScriptSerializer().Deserialize<List<Template>>(Api("Order/GetTemplates?connectionstring=" + Uri.EscapeDataString(s.ConnectionString) + "&customerCode=" + Uri.EscapeDataString(s.CurrentCustomerId ?? ""))).Count > 0;
            Session["TemplateNameExists"] = exists;
            return exists;
        }

        private List<OrderGridView> getCustomerFromCache(string key)
        {
            var orders = System.Web.HttpRuntime.Cache.Get(key) as List<OrderGridView>;
            // On a cache miss, the current customer's orders are loaded and inserted under the
            // key. They stay there until clearCache removes them or the cache evicts them.
            if (orders == null)
            {
                System.Web.HttpRuntime.Cache.Insert(key, orders = GetCustomerOrderAllOrderLines(CurrentSession.CurrentCustomerId));
            }
            return orders;
        }

        private void clearCache(string key)
        {
            System.Web.HttpRuntime.Cache.Remove(key);
        }

        /// <summary>
        /// The rows of order id: its header becomes the page's order and its lines the session's lines.
        /// </summary>
        private List<OrderGridView> initializeOrders(string id, List<OrderGridView> orders, bool cache)
        {
            // Only the rows whose OrderNbr equals id are kept, and First() throws if there are
            // none. The header fields are read from the first matching row.
            orders = orders.Where(o => o.OrderNbr == id).ToList();
            var h = orders.First();
            // Both dates must be exactly in "dd/MM/yyyy HH:mm:ss" form, or ParseExact throws.
            orderView = new OrderView { OrderNbr = id, Title = "Edit Order " + id, Mode = "edit", CardCode = h.Customer, OrderType = h.OrderType, Location = h.Location, Status = h.Status, Comments = h.Description,
                Date = DateTime.ParseExact(h.Date, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture), RequestedOn = DateTime.ParseExact(h.RequestedOn, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture),
                CustomerOrderReference = h.CustomerOrderReference, ExternalReference = h.ExternalReference };
            // Rows with a null InventoryId are skipped. Each line gets a new random OrderLineId.
            // Numbers are parsed with the invariant culture, so the decimal separator is a dot.
            // Amounts are recomputed by calculatePrice instead of being copied from the rows.
            SessionOrderLine = orders.Where(o => o.InventoryId != null).Select(o => calculatePrice(new OrderLineView { OrderLineId = generateUniqueNumber(), StockCode = o.InventoryId, OrderLineDescription = o.LineDescription, QuantityOnHand = o.QuantityOnHand,
                Quantity = decimal.Parse(o.Quantity, CultureInfo.InvariantCulture), UnitPrice = decimal.Parse(o.UnitPrice, CultureInfo.InvariantCulture), DiscountPercentage = decimal.Parse(o.DiscountPercent, CultureInfo.InvariantCulture), TaxRate = decimal.Parse(o.TaxRate, CultureInfo.InvariantCulture) })).ToList();
            return orders;
        }

        private void removeSessions()
        {
            // Removes the per-order session keys so the next Create or Edit starts empty.
            foreach (var key in new[] { "OrderLine", "PreviousSessionOrderLine", "CustomerOrder", "OrderView", "HistoryByStock", "TemplateOrders", "CustomerAddresses", "TempAddresses" })
            {
                Session.Remove(key);
            }
        }

        private List<ItemPriceHistory> getEasyOrders()
        {
            return Itempricehistorydetailsbycustomers().ToList();
        }

        /// <summary>
        /// One row per item: its latest sale.
        /// </summary>
        private IEnumerable<ItemPriceHistory> getGroupedItemHistoryData(List<ItemPriceHistory> history)
        {
            // Groups by InventoryId and keeps the row with the latest "dd/MM/yyyy" date. For
            // example, rows for one item dated 01/02/2023 and 15/01/2023 keep the 01/02 row. On
            // equal dates, the earlier row in the input wins, because OrderByDescending is stable.
            return history.GroupBy(h => h.InventoryId).Select(g => g.OrderByDescending(h => DateTime.ParseExact(h.Date, "dd/MM/yyyy", CultureInfo.InvariantCulture)).First()).ToList();
        }

        private bool checkitemExist(string stockCode)
        {
            // The service answers with a JSON true or false for whether the stock code exists.
            return new JavaScriptSerializer().Deserialize<bool>(Api("Order/CheckStockExist_MirrorCache?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&stock=" + Uri.EscapeDataString(stockCode ?? "")));
        }

        /// <summary>
        /// The stock item, as JSON, with the current customer's price for the quantity.
        /// </summary>
        private string getPrice(string stockCode, decimal quantity, SessionContext s)
        {
            // The quantity is formatted with the invariant culture, so 1.5 is sent as "1.5" and
            // not "1,5".
            return Api("Order/GetStockPrice_MirrorCache?connectionstring=" + Uri.EscapeDataString(s.ConnectionString) + "&customerCode=" + Uri.EscapeDataString(s.CurrentCustomerId ?? "") + "&stockCode=" + Uri.EscapeDataString(stockCode) + "&quantity=" + quantity.ToString(CultureInfo.InvariantCulture));
        }

        private void assignLineModel(OrderLineView line, StockItem item)
        {
            line.StockCode = item.InventoryId;
            line.OrderLineDescription = item.Description;
            line.QuantityOnHand = (decimal)item.QuantityOnHand;
            // DefaultPrice arrives as text and is parsed with the invariant culture. The line's
            // current Quantity and DiscountPercentage are kept and repriced below.
            line.UnitPrice = decimal.Parse(item.DefaultPrice, CultureInfo.InvariantCulture);
            line.TaxRate = (decimal)item.TaxRate;
            calculatePrice(line);
        }

        /// <summary>
        /// Discount off quantity times price, tax on what is left, total with tax.
        /// </summary>
        private OrderLineView calculatePrice(OrderLineView line)
        {
            // Worked example: quantity 2 at price 10 gives 20. A 10% discount takes off 2, leaving
            // 18. Tax at 10% adds 1.8, so the total is 19.8.
            decimal amount = line.Quantity * line.UnitPrice;
            line.DiscountAmount = amount * line.DiscountPercentage / 100;
            amount = amount - line.DiscountAmount;
            line.TaxAmount = amount * line.TaxRate / 100;
            line.TotalPrice = amount + line.TaxAmount;
            return line;
        }

        /// <summary>
        /// The order's totals from the session's lines: OrderTotal without tax (GST exempt plus taxable
        /// amounts), TaxTotal, and TotalPrice with tax.
        /// </summary>
        private OrderView calculateUpdatedSummary()
        {
            var lines = SessionOrderLine;
            var order = CustomerOrder;
            order.OrderedQty = lines.Sum(l => l.Quantity);
            order.TaxTotal = lines.Sum(l => l.TaxAmount);
            // A line counts as GST exempt only when its TaxRate is exactly 0, and its TotalPrice
            // then has no tax in it. For example, an exempt line of 5 plus a 10% line totalling
            // 19.8 with 1.8 tax gives GSTExempt 5, GSTTaxable 18, OrderTotal 23, TaxTotal 1.8 and
            // TotalPrice 24.8. An empty list gives all zeros.
            order.GSTExempt = lines.Where(l => l.TaxRate == 0).Sum(l => l.TotalPrice);
            order.GSTTaxable = lines.Where(l => l.TaxRate != 0).Sum(l => l.TotalPrice - l.TaxAmount);
            order.OrderTotal = order.GSTExempt + order.GSTTaxable;
            order.TotalPrice = order.OrderTotal + order.TaxTotal;
            // The updated order is assigned back so that CustomerOrder holds the new totals.
            CustomerOrder = order;
            return order;
        }

        private int generateUniqueNumber()
        {
            lock (random)
            {
                // Returns a value from 1 to int.MaxValue - 1. The lock keeps concurrent requests
                // from using the shared Random at the same time.
                return random.Next(1, int.MaxValue);
            }
        }

        private bool DeleteCachedOrder()
        {
            // Delegates to SalesOrderLineService with the current session and returns its result.
            return new SalesOrderLineService().DeleteFromCache(CurrentSession);
        }
    }

    /// <summary>
    /// Two rows are equal when their OrderNbr matches, and the hash uses the same field, so
    /// Distinct with this comparer keeps one row per order.
    /// </summary>
    internal class MyOrderViewClassComparer : EqualityComparer<OrderGridView>
    {
        public override bool Equals(OrderGridView x, OrderGridView y)
        {
            return x.OrderNbr == y.OrderNbr;
        }

        public override int GetHashCode(OrderGridView obj)
        {
            return obj.OrderNbr.GetHashCode();
        }
    }

    /// <summary>
    /// Pairs an item id with a quantity held as text.
    /// </summary>
    class HistoryDTO
    {
        public string InventoryId { get; set; }
        public string Qty { get; set; }
    }

    /// <summary>
    /// A plain pair of string key and string value.
    /// </summary>
    class CustomerDetails
    {
        public string Key { get; set; }
        public string Value { get; set; }

    }
}
