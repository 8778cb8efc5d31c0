/*
 * Backs a grid-based order-line editor and customer lookup. The current order's lines live in the
 * session-backed SessionOrderLine list. The create, update and delete actions read that list,
 * change it, write it back, and return a list as a Kendo DataSourceResult together with
 * ModelState. Loading the grid first merges lines that share stock code, description, price,
 * discount, tax rate and quantity on hand into one row. Customer, order and price-history data
 * come from a service: each call builds a query-string URL on the BaseServiceUrl app setting,
 * calls CallApi with GET and deserializes the JSON reply. Choosing a customer stores its id and
 * name on CurrentSession, and later calls fall back to them when no id is given.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using BRABEVAN.DataAccess;
using BRABEVAN.MVC.Attribute;
using PelvoVia;
using BRABEVAN.MVC.Models.ViewModel;
using BRABEVAN.MVC.Service;

namespace BRABEVAN.MVC.Controllers
{
    /// <summary>
    /// Order controller.
    /// </summary>
    public partial class OrderController : AbstractController
    {
        /// <summary>
        /// Gets the item price history of the current customer for the last year.
        /// </summary>
        /// <returns>The grouped item price history.</returns>
        private IQueryable<ItemPriceHistory> Itempricehistorydetailsbycustomers()
        {
            // The password is read from the raw Session store, while the other values come from
            // CurrentSession; a null password or customer id is sent as an empty string in the URL
            // below.
            var password = (string)Session["password"];
            var context = CurrentSession;
            var connString = context.ConnectionString;
            var url = context.Url;
            var user = context.LogInUserName;
            var customerId = context.CurrentCustomerId;

            // The window runs from one year before now up to now. The '/' in the custom format is
            // the current culture's date separator, so the exact text depends on the server
            // culture.
            var dtfrom = DateTime.Now;
            dtfrom = dtfrom.AddYears(-1);
            string dateFrom = dtfrom.ToString("dd/MM/yyyy");
            dtfrom = DateTime.Now;
            string dateTo = dtfrom.ToString("dd/MM/yyyy");
            // An empty item code is sent, so the request names no single stock item.
            string itemcode = "";

            // Every value except the two dates passes through Uri.EscapeDataString before it is
            // appended to the query string.
            string url2 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetSalesHistoryByCustomerByInventoryId_MirrorCache?url=" + Uri.EscapeDataString(url) + "&user=" + Uri.EscapeDataString(user) + "&password=" + Uri.EscapeDataString(password ?? "") + "&customerId=" + Uri.EscapeDataString(customerId ?? "") + "&itemCode=" + Uri.EscapeDataString(itemcode.Trim()) + "&dateFrom=" + dateFrom + "&dateTo=" + dateTo + "&connectionstring=" + Uri.EscapeDataString(connString);
            string result2 = CallApi(url2, HTTPAction.GET, null); ;
            JavaScriptSerializer serializer2 = new JavaScriptSerializer();
            // The raw list is handed to getGroupedItemHistoryData, and the grouped result is
            // exposed as IQueryable so a Kendo request can page and filter it.
            List<ItemPriceHistory> itempricelsit = serializer2.Deserialize<List<ItemPriceHistory>>(result2);

            var groupedtable = getGroupedItemHistoryData(itempricelsit);
            return groupedtable.AsQueryable();
        }

        /// <summary>
        /// Orders the line update.
        /// </summary>
        /// <returns>The line update.</returns>
        /// <param name="request">Request.</param>
        /// <param name="viewModels">View models.</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OrderLineUpdate([DataSourceRequest] DataSourceRequest request, [Bind(Prefix = "models")] IEnumerable<OrderLineView> viewModels)
        {
            // The list starts empty, so if validation fails on the first model the grid gets an
            // empty result carrying the errors.
            var list = new List<OrderLineView>();
            var context = CurrentSession;

            if (viewModels != null)
            {

                foreach (var viewModel in viewModels)
                {

                    // Each submitted stock code is checked, and a failure is recorded under the
                    // StockCode key so the grid can show it against that column.
                    bool rs = checkitemExist(viewModel.StockCode);
                    if (rs == false)
                    {
                        ModelState.AddModelError("StockCode", "Stockcode " + viewModel.StockCode + " is not available.");
                    }

                    // The check sits inside the loop, so the first invalid model ends the request.
                    // Models handled before it are already saved to the session, and later ones
                    // are never applied.
                    if (!ModelState.IsValid)
                    {
                        return Json(list.ToDataSourceResult(request, ModelState));
                    }
                    log.Debug("StockCode = " + viewModel.StockCode + ", quantity = " + viewModel.Quantity);
                    // The stored line is found by OrderLineId in the session list and edited in
                    // place; the incoming model only supplies the values.
                    list = SessionOrderLine;
                    var orderLineView = list.Find(o => o.OrderLineId == viewModel.OrderLineId);
                    orderLineView.StockCode = viewModel.StockCode;
                    orderLineView.Quantity = viewModel.Quantity;

                    // Discount comes off the gross amount and tax is charged on the discounted
                    // amount. Example: quantity 4 at unit price 25 gives 100; a 10% discount gives
                    // DiscountAmount 10 and leaves 90; a 15% tax rate gives TaxAmount 13.5;
                    // TotalPrice is 103.5.
                    decimal amount = viewModel.Quantity * viewModel.UnitPrice;
                    viewModel.DiscountAmount = amount * viewModel.DiscountPercentage / 100;
                    amount = amount - viewModel.DiscountAmount;
                    viewModel.TaxAmount = amount * viewModel.TaxRate / 100;
                    viewModel.TotalPrice = amount + viewModel.TaxAmount;
                    log.Debug("quantity = " + viewModel.Quantity + ", viewModel quantity = " + viewModel.Quantity);
                    // Computed amounts were set on the incoming model first and are then copied
                    // onto the stored line with the other editable fields.
                    orderLineView.OrderLineDescription = viewModel.OrderLineDescription;
                    orderLineView.UnitPrice = viewModel.UnitPrice;
                    orderLineView.DiscountAmount = viewModel.DiscountAmount;
                    orderLineView.TaxAmount = viewModel.TaxAmount;
                    orderLineView.TotalPrice = viewModel.TotalPrice;
                    orderLineView.QuantityOnHand = viewModel.QuantityOnHand;
                    orderLineView.DiscountPercentage = viewModel.DiscountPercentage;
                    orderLineView.TaxRate = viewModel.TaxRate;

                    log.Debug("Update: " + viewModel.ToString());
                    // The list is written back after each model, so every model that passed
                    // validation stays saved even if a later one fails.
                    SessionOrderLine = list;



                }
            }

            // Once any model has been processed, list is the whole session list, so the grid
            // receives every line and not just the edited ones.
            return Json(list.ToDataSourceResult(request, ModelState));
        }

        /// <summary>
        /// Orders the line delete.
        /// </summary>
        /// <returns>The line delete.</returns>
        /// <param name="request">Request.</param>
        /// <param name="viewModels">View models.</param>
        [HttpPost]
        public ActionResult OrderLineDelete([DataSourceRequest] DataSourceRequest request, [Bind(Prefix = "models")] IEnumerable<OrderLineView> viewModels)
        {
            // Deletion runs only when models were bound and ModelState is valid; otherwise the
            // empty list is returned.
            var list = new List<OrderLineView>();
            if (viewModels != null && ModelState.IsValid)
            {
                foreach (var viewModel in viewModels)
                {
                    if (viewModel != null)
                    {
                        // The line is matched by OrderLineId. List.Remove leaves the list
                        // unchanged when nothing matches, and the session list is then written
                        // back with what remains.
                        list = SessionOrderLine;
                        var orderLineView = list.Find(o => o.OrderLineId == viewModel.OrderLineId);
                        list.Remove(orderLineView);
                        log.Debug("Delete: " + viewModel.ToString());
                        SessionOrderLine = list;
                    }
                }
            }

            // The returned list is the session list after the last removal, or empty if nothing
            // was processed.
            return Json(list.ToDataSourceResult(request, ModelState));
        }

        /// <summary>
        /// Gets all order lines.
        /// </summary>
        /// <returns>The all order lines.</returns>
        /// <param name="request">Request.</param>
        public ActionResult GetAllOrderLines([DataSourceRequest] DataSourceRequest request)
        {
            // The grouped result replaces the session list, so matching lines stay merged for all
            // later edits. Example: two lines of the same item at the same price, with ids 7 and 9
            // and quantities 2 and 3, become one line with id 7 and quantity 5, and their amounts
            // are summed.
            SessionOrderLine = groupOrderLines();
            return Json(SessionOrderLine.ToDataSourceResult(request));
        }

        /// <summary>
        /// Gets all order lines mobile.
        /// </summary>
        /// <returns>The all order lines mobile.</returns>
        /// <param name="request">Request.</param>
        public ActionResult GetAllOrderLinesMobile([DataSourceRequest] DataSourceRequest request)
        {
            // Uses the same merge as GetAllOrderLines, then copies each line into the smaller
            // mobile view, which carries no OrderLineId or SerialNo.
            SessionOrderLine = groupOrderLines();
            List<OrderLineMobileView> OrderLineView = new List<OrderLineMobileView>();
            foreach (var order in SessionOrderLine)
            {
                OrderLineMobileView view = new OrderLineMobileView();
                view.StockCode = order.StockCode;
                view.QuantityOnHand = order.QuantityOnHand;
                view.OrderLineDescription = order.OrderLineDescription;
                view.Quantity = order.Quantity;
                view.UnitPrice = order.UnitPrice;
                view.DiscountPercentage = order.DiscountPercentage;
                view.DiscountAmount = order.DiscountAmount;
                view.TaxRate = order.TaxRate;
                view.TaxAmount = order.TaxAmount;
                view.TotalPrice = order.TotalPrice;
                OrderLineView.Add(view);
            }


            return Json(OrderLineView.ToDataSourceResult(request));
        }

        /// <summary>
        /// Groups the order lines mobile.
        /// </summary>
        /// <returns>The order lines mobile.</returns>
        /// <param name="stockGroup">Stock group.</param>
        private List<OrderLineView> groupOrderLinesMobile(string stockGroup)
        {
            // Lines merge only when all six key fields match, so a different price, discount, tax
            // rate, description or quantity on hand keeps them apart. Quantity and the three money
            // amounts are summed, the per-unit values come from the key, and the merged row keeps
            // the smallest OrderLineId of the group.
            var grouped = from s in SessionOrderLine
                          group s
                            by new
                            {
                                s.StockCode,
                                s.QuantityOnHand,
                                s.OrderLineDescription,
                                s.UnitPrice,
                                s.DiscountPercentage,
                                s.TaxRate,
                            }
                            into dataGroup
                          select new OrderLineView
                          {
                              OrderLineId = dataGroup.Min(o => o.OrderLineId),
                              StockCode = dataGroup.Key.StockCode,
                              QuantityOnHand = dataGroup.Key.QuantityOnHand,
                              OrderLineDescription = dataGroup.Key.OrderLineDescription,
                              Quantity = dataGroup.Sum(o => o.Quantity),
                              UnitPrice = dataGroup.Key.UnitPrice,
                              DiscountPercentage = dataGroup.Key.DiscountPercentage,
                              DiscountAmount = dataGroup.Sum(o => o.DiscountAmount),
                              TaxRate = dataGroup.Key.TaxRate,
                              TaxAmount = dataGroup.Sum(o => o.TaxAmount),
                              TotalPrice = dataGroup.Sum(o => o.TotalPrice),
                          };

            return grouped.ToList();
        }

        /// <summary>
        /// Groups the order lines.
        /// </summary>
        /// <returns>The order lines.</returns>
        private List<OrderLineView> groupOrderLines()
        {
            // Same grouping and aggregation as groupOrderLinesMobile; GetAllOrderLines and
            // GetAllOrderLinesMobile both use this version.
            var grouped = from s in SessionOrderLine
                          group s
                            by new
                            {
                                s.StockCode,
                                s.QuantityOnHand,
                                s.OrderLineDescription,
                                s.UnitPrice,
                                s.DiscountPercentage,
                                s.TaxRate,
                            }
                            into dataGroup
                          select new OrderLineView
                          {
                              OrderLineId = dataGroup.Min(o => o.OrderLineId),
                              StockCode = dataGroup.Key.StockCode,
                              QuantityOnHand = dataGroup.Key.QuantityOnHand,
                              OrderLineDescription = dataGroup.Key.OrderLineDescription,
                              Quantity = dataGroup.Sum(o => o.Quantity),
                              UnitPrice = dataGroup.Key.UnitPrice,
                              DiscountPercentage = dataGroup.Key.DiscountPercentage,
                              DiscountAmount = dataGroup.Sum(o => o.DiscountAmount),
                              TaxRate = dataGroup.Key.TaxRate,
                              TaxAmount = dataGroup.Sum(o => o.TaxAmount),
                              TotalPrice = dataGroup.Sum(o => o.TotalPrice),
                          };

            return grouped.ToList();
        }


        /// <summary>
        /// Creates order lines.
        /// </summary>
        /// <returns>The created order lines.</returns>
        /// <param name="request">Request.</param>
        /// <param name="viewModels">View models.</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OrderLineCreate([DataSourceRequest] DataSourceRequest request, [Bind(Prefix = "models")] IEnumerable<OrderLineView> viewModels)
        {
            Random random = new Random();
            var result = CurrentSession;
            // As in OrderLineUpdate, the list stays empty if the first model fails validation.
            var list = new List<OrderLineView>();
            if (viewModels != null)
            {
                foreach (var viewModel in viewModels)
                {
                    bool rs = checkitemExist(viewModel.StockCode);
                    if (rs == false)
                    {
                        ModelState.AddModelError("StockCode", "Stockcode " + viewModel.StockCode + " is not available.");
                    }

                    // The first invalid model ends the loop. Models added before it remain in the
                    // session.
                    if (!ModelState.IsValid)
                    {
                        return Json(list.ToDataSourceResult(request, ModelState));
                    }
                    else
                    {
                        list = SessionOrderLine;
                        // SerialNo is the list size before the add, so lines created one after
                        // another get 0, 1, 2 and so on when the list starts empty.
                        viewModel.OrderLineId = generateUniqueNumber();
                        viewModel.SerialNo = list.Count;
                        log.Debug("StockCode = " + viewModel.StockCode + ", quantity = " + viewModel.Quantity);
                        // Prices are filled in by calculatePrice before the line is stored, so the
                        // stored line holds its computed amounts.
                        calculatePrice(viewModel);
                        list.Add(viewModel);
                        SessionOrderLine = list;
                        log.Debug("Create: " + viewModel.ToString());
                        // After each add, the session list is re-sorted by SerialNo so the lines
                        // stay in creation order.
                        SessionOrderLine = SessionOrderLine.OrderBy(s => s.SerialNo).ToList();

                    }
                }
            }

            return Json(list.ToDataSourceResult(request, ModelState));
        }

        /// <summary>
        /// Gets the customer order all order lines.
        /// </summary>
        /// <returns>The customer order all order lines.</returns>
        /// <param name="customerId">Customer identifier.</param>
        private List<OrderGridView> GetCustomerOrderAllOrderLines(string customerId)
        {
            // Uses the UserName and Password held on CurrentSession, unlike the price-history
            // lookup, which uses LogInUserName and the raw Session password.
            var context = CurrentSession;
            var url = context.Url;
            var user = context.UserName;
            var pass = context.Password;
            var connString = context.ConnectionString;

            // A null customer id is sent as an empty customerCode value.
            string url2 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetCustomerOrders_Mirrorcache?url=" + Uri.EscapeDataString(url) + "&user=" + Uri.EscapeDataString(user) + "&password=" + Uri.EscapeDataString(pass) + "&connectionstring=" + Uri.EscapeDataString(connString)+"&customerCode="+Uri.EscapeDataString(customerId ?? "");
            string result2 = CallApi(url2, HTTPAction.GET, null);
            JavaScriptSerializer serializer2 = new JavaScriptSerializer();
            List<OrderGridView> listgrid = serializer2.Deserialize<List<OrderGridView>>(result2);

            return listgrid.ToList();
        }

        /// <summary>
        /// Gets the customer by identifier.
        /// </summary>
        /// <returns>The customer by identifier.</returns>
        /// <param name="customerId">Customer identifier.</param>
        public Customer GetCustomerById(string customerId)
        {
            var context = CurrentSession;
            var connString = context.ConnectionString;

            // Only the connection string and customer code go to this endpoint; a null id becomes
            // an empty customerCode.
            string url2 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Customer/GetAllCustomerById_Mirrorcache?connectionstring="+ Uri.EscapeDataString(connString) + "&customerCode="+Uri.EscapeDataString(customerId ?? "");
            string result2 = CallApi(url2, HTTPAction.GET, null);
            JavaScriptSerializer serializer2 = new JavaScriptSerializer();
            Customer customer = serializer2.Deserialize<Customer>(result2);
            return customer;
        }

        /// <summary>
        /// Delete the order lines.
        /// </summary>
        /// <param name="view">View.</param>
        private void DeleteOrderLines(OrderView view)
        {
            var context = CurrentSession;
            // Concatenating with an empty string turns a null GUID into empty text. Doubling
            // single quotes keeps the value inside the SQL string literal, and the statement
            // removes every line stored under that header GUID.
            string orderHdrGuid = ("" + view.OrderHdrGUID).Replace("'", "''");
            string delete_sql = @"Delete from tAPI_Create_New_Sales_Lines where OrderHdrGUID='" + orderHdrGuid + @"'";
            _orderDal.DeleteOrderLines(delete_sql, context.ConnectionString);
        }

        /// <summary>
        /// Gets the customers.
        /// </summary>
        /// <returns>The customers.</returns>
        /// <param name="request">Request.</param>
        /// <param name="searchvalue">Searchvalue.</param>
        public ActionResult GetCustomers([DataSourceRequest] DataSourceRequest request, string searchvalue)
        {
            // The customer query is wrapped as a Kendo result so the request's paging, sorting and
            // filtering apply to it.
            return Json(GetCustomer(searchvalue).ToDataSourceResult(request));
        }

        /// <summary>
        /// Gets the customer.
        /// </summary>
        /// <returns>The customer.</returns>
        /// <param name="searchvalue">Searchvalue.</param>
        public IQueryable<Customer> GetCustomer(string searchvalue)
        {
            // A null or empty search makes no service call and returns an empty sequence.
            if (!String.IsNullOrEmpty(searchvalue))
            {
                var context = CurrentSession;
                var url = context.Url;
                var user = context.UserName;
                var pass = context.Password;
                var connString = context.ConnectionString;
                // Only the text before the first hyphen is searched, so a selected entry shown as
                // "C001 - Name" is looked up as "C001".
                if (searchvalue.Contains("-"))
                {
                    searchvalue = searchvalue.Split('-')[0].Trim();
                }
                searchvalue = searchvalue.Trim();
                string url2 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Customer/GetAllCustomersFunction_Mirrorcache?url=" + Uri.EscapeDataString(url) + "&user=" + Uri.EscapeDataString(user) + "&password=" + Uri.EscapeDataString(pass) + "&filter=" + Uri.EscapeDataString(searchvalue) + "&connectionstring=" + Uri.EscapeDataString(connString);
                string result2 = CallApi(url2, HTTPAction.GET, null);
                JavaScriptSerializer serializer2 = new JavaScriptSerializer();
                List<Customer> customers = serializer2.Deserialize<List<Customer>>(result2);

                // The unsorted result is cached in Session["Customer"]; the caller receives it
                // ordered by CustomerName.
                Session["Customer"] = customers;
                return customers.OrderBy(c => c.CustomerName).AsQueryable();
            }
            return Enumerable.Empty<Customer>().AsQueryable();
        }

        /// <summary>
        /// Gets the orders by customer.
        /// </summary>
        /// <returns>The orders by customer.</returns>
        /// <param name="request">Request.</param>
        /// <param name="customerId">Customer identifier.</param>
        public ActionResult GetOrdersByCustomer([DataSourceRequest] DataSourceRequest request, string customerId, string type, bool firstInit = false)
        {
            // With no id, the stored CurrentCustomerId is used. A given id replaces the stored
            // one, and the name is fetched through CustomerService and stored with it.
            var context = CurrentSession;
            if (customerId == null || customerId == "")
            {
                customerId = context.CurrentCustomerId;
            }
            else
            {
                context.CurrentCustomerId = customerId;
                context.CurrentCustomerName = new CustomerService().GetCustomerById(CurrentSession, customerId).CustomerName;
            }

            IList<OrderGridView> list = null;

            // A non-empty type must parse as an integer, since int.Parse throws on other text. The
            // tab index is stored, so calls without a type reuse the last one.
            if (type != "" && type != null)
            {
                CurrentMobileTabIndex = int.Parse(type);
            }
            // Orders are filtered by the stored tab index passed as text, whether or not this call
            // changed it.
            list = filterOrdersByCategory(CurrentMobileTabIndex.ToString());

            return Json(list.ToDataSourceResult(request));

        }

        public ActionResult GetSelectedCustomer([DataSourceRequest] DataSourceRequest request, string customerId, string type, bool firstInit = false)
        {
            var context = CurrentSession;
            // When no id is given, no lookup runs and the pair list stays empty, so the grid
            // receives no rows.
            Customer customer = new Customer();
            List<CustomerDetails> IdKeyValue = new List<CustomerDetails>();
            if (customerId == null || customerId == "")
            {
                customerId = context.CurrentCustomerId;
            }
            else
            {
                context.CurrentCustomerId = customerId;
                customer = new CustomerService().GetCustomerDetails(context, customerId);
                context.CurrentCustomerName = customer.CustomerName;
                // Each detail becomes a label/value pair in a fixed order: name, type, contact
                // person, phone, terms and available credit.
                CustomerDetails IdKeyValuepair = new CustomerDetails();
                IdKeyValuepair.Key = "Cust Name:";
                IdKeyValuepair.Value = customer.CustomerName;
                IdKeyValue.Add(IdKeyValuepair);
                IdKeyValuepair = new CustomerDetails();
                IdKeyValuepair.Key = "Cust Type:";
                IdKeyValuepair.Value = customer.CustomerType;
                IdKeyValue.Add(IdKeyValuepair);
                IdKeyValuepair = new CustomerDetails();
                IdKeyValuepair.Key = "Contact Person:";
                IdKeyValuepair.Value = customer.ContactPerson;
                IdKeyValue.Add(IdKeyValuepair);
                IdKeyValuepair = new CustomerDetails();
                IdKeyValuepair.Key = "Phone:";
                IdKeyValuepair.Value = customer.Phone;
                IdKeyValue.Add(IdKeyValuepair);
                IdKeyValuepair = new CustomerDetails();
                IdKeyValuepair.Key = "Terms:";
                // Terms and AvailableCredit are turned to text with default ToString, so number
                // formatting follows the server culture.
                IdKeyValuepair.Value = customer.Terms.ToString();
                IdKeyValue.Add(IdKeyValuepair);
                IdKeyValuepair = new CustomerDetails();
                IdKeyValuepair.Key = "Avail Credit:";
                IdKeyValuepair.Value = customer.AvailableCredit.ToString();
                IdKeyValue.Add(IdKeyValuepair);
            }

            IList<OrderGridView> list = null;

            // As in GetOrdersByCustomer, a non-empty type updates the stored tab index for later
            // requests.
            if (type != "" && type != null)
            {
                CurrentMobileTabIndex = int.Parse(type);
            }
            list = filterOrdersByCategory(CurrentMobileTabIndex.ToString());

            // Only the customer pairs are returned to the grid, not the order list.
            return Json(IdKeyValue.ToDataSourceResult(request));

        }

        /// <summary>
        /// Gets the customer details.
        /// </summary>
        /// <returns>The customer details.</returns>
        /// <param name="customerId">Customer identifier.</param>
        public ActionResult GetCustomerDetails(string customerId)
        {
            // Builds the same label/value pairs as GetSelectedCustomer but leaves the tab index
            // alone, and returns a plain JSON array instead of a Kendo result.
            var context = CurrentSession;
            Customer customer = new Customer();
            List<CustomerDetails> IdKeyValue = new List<CustomerDetails>();
            // Without an id, no lookup runs and an empty array is returned.
            if (customerId == null || customerId == "")
            {
                customerId = context.CurrentCustomerId;
            }
            else
            {
                context.CurrentCustomerId = customerId;
                customer = new CustomerService().GetCustomerDetails(context, customerId);
                context.CurrentCustomerName = customer.CustomerName;
                CustomerDetails IdKeyValuepair = new CustomerDetails();
                IdKeyValuepair.Key = "Cust Name:";
                IdKeyValuepair.Value = customer.CustomerName;
                IdKeyValue.Add(IdKeyValuepair);
                IdKeyValuepair = new CustomerDetails();
                IdKeyValuepair.Key = "Cust Type:";
                IdKeyValuepair.Value = customer.CustomerType;
                IdKeyValue.Add(IdKeyValuepair);
                IdKeyValuepair = new CustomerDetails();
                IdKeyValuepair.Key = "Contact Person:";
                IdKeyValuepair.Value = customer.ContactPerson;
                IdKeyValue.Add(IdKeyValuepair);
                IdKeyValuepair = new CustomerDetails();
                IdKeyValuepair.Key = "Phone:";
                IdKeyValuepair.Value = customer.Phone;
                IdKeyValue.Add(IdKeyValuepair);
                IdKeyValuepair = new CustomerDetails();
                IdKeyValuepair.Key = "Terms:";
                IdKeyValuepair.Value = customer.Terms.ToString();
                IdKeyValue.Add(IdKeyValuepair);
                IdKeyValuepair = new CustomerDetails();
                IdKeyValuepair.Key = "Avail Credit:";
                IdKeyValuepair.Value = customer.AvailableCredit.ToString();
                IdKeyValue.Add(IdKeyValuepair);
            }

            // JsonRequestBehavior.AllowGet is needed because MVC refuses to return JSON to a GET
            // request by default.
            return Json(IdKeyValue, JsonRequestBehavior.AllowGet);

        }
    }
}
