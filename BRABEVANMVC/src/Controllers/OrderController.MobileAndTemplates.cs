/*
 * This controller part serves the mobile and template screens of sales ordering: grid read
 * actions, JSON lookups for customers, stock, locations and orders, and actions that move order
 * lines between session state, a cache, templates and saved orders. Remote data comes from a
 * service URL built from the BaseServiceUrl app setting plus escaped session values, fetched with
 * CallApi and read with JavaScriptSerializer, or from service classes given CurrentSession.
 * Actions share controller properties, so call order matters: UpdateBadge fills CustomerOrders for
 * filterOrdersByCategory, ListTemplate_Read fills TemplateOrders for UpdateOrdersByTemplate, and
 * SessionOrderLine is the working line set that SaveOrdersMobile snapshots and CancelOrdersMobile
 * restores.
 */
using log4net;
using Kendo.Mvc;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using BRABEVAN.DataAccess;
using BRABEVAN.MVC.Attribute;
using BRABEVAN.MVC.Models;
using BRABEVAN.MVC.Models.ViewModel;
using BRABEVAN.MVC.Service;
using PelvoVia;
using PelvoVia.POCO;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Configuration;
using System.IO;
using System.Web;
using System.Data;
using System.Data.Entity;
using System.Web.UI;

// For sales Order 

namespace BRABEVAN.MVC.Controllers
{
    public partial class OrderController: AbstractController
    {
        /// <summary>
        /// Parses type as an int and keeps CustomerOrders whose lower-cased Status equals one fixed
        /// label, so "Open" and "OPEN" both match "open". It reads CustomerOrders as last stored,
        /// so UpdateBadge must have run for the current customer; a non-numeric type makes
        /// int.Parse throw FormatException.
        /// </summary>
        private IList<OrderGridView> filterOrdersByCategory(string type)
        {
            IList<OrderGridView> sortedLine = null;

            Debug.WriteLine("type = " + type);

            switch (int.Parse(type))
            {
                case OPEN_ORDER:
                    sortedLine = CustomerOrders.Where(o => o.Status.ToLower() == "open").ToList();
                    break;
                case BACK_ORDER:
                    sortedLine = CustomerOrders.Where(o => o.Status.ToLower() == "back order").ToList();
                    break;
                case ONHOLD_ORDER:
                    sortedLine = CustomerOrders.Where(o => o.Status.ToLower() == "on hold").ToList();
                    break;
                case CREDIT_ORDER:
                    sortedLine = CustomerOrders.Where(o => o.Status.ToLower() == "credit hold").ToList();
                    break;
                case SHIPPING_ORDER:
                    sortedLine = CustomerOrders.Where(o => o.Status.ToLower() == "shipping").ToList();
                    break;
                case CANCEL_ORDER:
                    sortedLine = CustomerOrders.Where(o => o.Status.ToLower() == "cancel").ToList();
                    break;
            }
            Debug.WriteLine("sortedLine = " + sortedLine.Count);
            return sortedLine;
        }

        /// <summary>
        /// Fetches every template line for the current customer (a null customer id is sent as an
        /// empty string), keeps the full line list in TemplateOrders for UpdateOrdersByTemplate,
        /// and returns one grid row per template.
        /// </summary>
        public ActionResult ListTemplate_Read([DataSourceRequest]DataSourceRequest request)
        {
            SessionContext session = CurrentSession;
            string connectionString = session.ConnectionString;
            string templateUrl = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetTemplates?connectionstring=" + Uri.EscapeDataString(connectionString)+ "&customerCode="+Uri.EscapeDataString(session.CurrentCustomerId ?? "");

            string result = CallApi(templateUrl, HTTPAction.GET, null);
            TemplateOrders = new JavaScriptSerializer().Deserialize<IList<Template>>(result);

            // The anonymous key compares by value, so three lines sharing name, Id and total
            // collapse into one row, while two templates differing only in Id stay separate.
            var test = TemplateOrders
               .GroupBy(t => new
               {
                   t.TemplateName,
                   t.Id,
                   t.OrderTotal
               })
               .Select(groupData =>
                new
                {
                    TemplateName = groupData.Key.TemplateName,
                    Id = groupData.Key.Id,
                    OrderTotal = groupData.Key.OrderTotal,
                });

            return Json(test.ToDataSourceResult(request));

        }
        /// <summary>
        /// Filter values shorter than two characters are skipped, and each longer one replaces the
        /// previous result, so the last qualifying filter wins. If every filter is too short,
        /// stocks stays null and an empty list is returned instead of all customers;
        /// ToDataSourceResult then applies the request's paging, sorting and filters to that list.
        /// </summary>
        public ActionResult CustomerListMobile_Read([DataSourceRequest]DataSourceRequest request)
        {
            IList<Customer> stocks = null;


            if (request.Filters.Count > 0)
            {
                foreach (var filter in request.Filters)
                {
                    // Each filter must be a plain FilterDescriptor; a composite descriptor would
                    // make this cast throw InvalidCastException.
                    var aFilter = (FilterDescriptor)filter;
                    if (aFilter.Value.ToString().Length <2) {
                        continue;
                    }

                    stocks = new CustomerService().GetCustomers(CurrentSession, aFilter.Value.ToString());
                }
            }
            else
            {
                stocks = new CustomerService().GetCustomers(CurrentSession, "");
            }

            if (stocks == null)
            {
                stocks = new List<Customer>();
            }

            return Json(stocks.ToDataSourceResult(request, ModelState), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Same filter rules as CustomerListMobile_Read, but customers come from
        /// GetCustomersForMobile.
        /// </summary>
        public ActionResult CustomerListMobile_Read_FromSap([DataSourceRequest]DataSourceRequest request)
        {
            IList<Customer> stocks = null;


            if (request.Filters.Count > 0)
            {
                foreach (var filter in request.Filters)
                {
                    var aFilter = (FilterDescriptor)filter;
                    if (aFilter.Value.ToString().Length <2) {
                        continue;
                    }

                    stocks = new CustomerService().GetCustomersForMobile(CurrentSession, aFilter.Value.ToString());
                }
            }
            else
            {
                stocks = new CustomerService().GetCustomersForMobile(CurrentSession, "");
            }

            if (stocks == null)
            {
                stocks = new List<Customer>();
            }

            return Json(stocks.ToDataSourceResult(request, ModelState), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Sends the session's URL, user name, password and connection string as escaped query
        /// values to the location endpoint and returns the locations sorted by Description.
        /// Uri.EscapeDataString throws ArgumentNullException if any of these session values is
        /// null.
        /// </summary>
        public ActionResult GetLocations([DataSourceRequest] DataSourceRequest request)
        {
            SessionContext session = CurrentSession;
            string url = session.Url;
            string user = session.UserName;
            string password = session.Password;
            string conn = session.ConnectionString;


            string stockUrl = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetLocationFunction_Mirrorcache?url=" + Uri.EscapeDataString(url) + "&user=" + Uri.EscapeDataString(user) + "&password=" + Uri.EscapeDataString(password) + "&connectionstring=" + Uri.EscapeDataString(conn) + "";

            string stockResult = CallApi(stockUrl, HTTPAction.GET, null);
            List<Location> locations = new JavaScriptSerializer().Deserialize<List<Location>>(stockResult);

            return Json(locations.OrderBy(c => c.Description), JsonRequestBehavior.AllowGet);
        }
        public ActionResult GetAllStockCodes(String searchValue)
        {
            IList<StockItem> stocks = new StockService().GetStocksByCode(CurrentSession, searchValue);


            return Json(stocks, JsonRequestBehavior.AllowGet);
        }


        /// <summary>
        /// Matches in memory against Stocks, case-insensitively on CodeWithDescription, so "ab"
        /// finds an item whose text contains "AB"; a null searchValue throws.
        /// </summary>
        public IList<StockItem> GetStockCodesGrid(string searchValue)
        {
            var stocks = Stocks.Where(x => x.CodeWithDescription.ToUpper().Contains(searchValue.ToUpper()));

            return stocks.ToList();
        }
        public ActionResult GetAllOrders([DataSourceRequest] DataSourceRequest request, string customerId)
        {
            return Json(GetOrders(customerId).ToDataSourceResult(request));
        }

        /// <summary>
        /// Wraps the list as IQueryable so ToDataSourceResult can page and sort it in memory.
        /// </summary>
        private IQueryable<OrderGridView> GetOrders(string customerId)
        {
            List<OrderGridView> orders = getCustomerOrders(customerId);
            return orders.AsQueryable();
        }

        /// <summary>
        /// Fetches the customer's orders, sorts them newest number first, rewrites display fields
        /// and removes duplicates; both GetAllOrders and UpdateBadge build on this result.
        /// </summary>
        private List<OrderGridView> getCustomerOrders(string customerId)
        {
            SessionContext session = CurrentSession;
            string url = session.Url;
            string user = session.UserName;
            string password = session.Password;
            string conn = session.ConnectionString;


            string _url =  ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetCustomerOrders_Mirrorcache?url=" + Uri.EscapeDataString(url) + "&user=" + Uri.EscapeDataString(user) + "&password=" + Uri.EscapeDataString(password) + "&connectionstring=" + Uri.EscapeDataString(conn) + "&customerCode=" + Uri.EscapeDataString(customerId ?? "") + "";

            string result = CallApi(_url, HTTPAction.GET, null);
            List<OrderGridView> orders = new JavaScriptSerializer().Deserialize<List<OrderGridView>>(result);

            List<OrderGridView> allOrder = orders.OrderByDescending(x => x.OrderNbr).ToList();

            // Only a non-admin user whose SalesOrdering is "RO" loses the edit button; admins keep
            // it whatever SalesOrdering holds.
            bool showEditButton = true;
            if (!session.IsAdmin)
            {
                if (session.SalesOrdering == "RO")
                {
                    //this users are able to view orders (readonly) but not edit it
                    showEditButton = false;
                }
            }


            foreach (OrderGridView order in allOrder) {
                // Keeps the text before the first space, dropping the time part that follows the
                // date.
                order.Date = order.Date.Split(' ')[0];
                order.RequestedOn = order.RequestedOn.Split(' ')[0];
                // Parses and reformats with the current culture, so under en-US "1234.5" becomes
                // "$1,234.50"; text that is not a number throws FormatException.
                order.OrderTotal = Convert.ToString(Decimal.Parse(order.OrderTotal).ToString("C"));
                order.ShowEditButton = showEditButton;
            }

            // Distinct keeps the first of each group that MyOrderViewClassComparer treats as
            // equal, so the descending order set above decides which duplicate survives.
            var distinctOrders = allOrder
                .Select(o => o)
                .Distinct(new MyOrderViewClassComparer());

            List<OrderGridView> filteredOrders = distinctOrders.ToList();
            return filteredOrders;
        }
        /// <summary>
        /// data is a JSON string literal, so it is deserialized to a plain string before parsing.
        /// That string must match the exact pattern with the invariant culture, or ParseExact
        /// throws FormatException.
        /// </summary>
        public ActionResult CachePage(string data, string id, string type)
        {
            Debug.WriteLine("data = " + data);

            string lastModifiedDate = new JavaScriptSerializer().Deserialize<string>(data);

            return View(new CacheView
            {
                Type = type,
                SelectedId = id,
                LastModifiedDate = DateTime.ParseExact(lastModifiedDate, "dd/MM/yyyy hh:mm:ss ttt", System.Globalization.CultureInfo.InvariantCulture)
            });
        }
        /// <summary>
        /// Copies the posted fields onto the matching entry of CustomerAddresses, comparing Ids by
        /// their string form; only that in-memory object is changed here.
        /// </summary>
        [HttpPost]
        public ActionResult SaveAddress(string model)
        {
            AddressViewModel customerAddress = new JavaScriptSerializer().Deserialize<AddressViewModel>(model);

            // Read customer selected address
            tAPI_ARCustomerAddress address = CustomerAddresses.FirstOrDefault(s => s.Id.ToString() == customerAddress.Id.ToString());

            // Update address info
            address.Street1 = customerAddress.Street;
            // The view model's Suburb is stored in the address City field.
            address.City = customerAddress.Suburb;
            address.State = customerAddress.State;
            address.PostCode = customerAddress.PostCode;
            address.Country = customerAddress.Country;

            return Json(true);
        }


        [HttpPost]
        public ActionResult DeleteFromXmlCache()
        {
            return Json(DeleteCachedOrder());
        }
        [HttpPost]
        public ActionResult HasXmlCache()
        {

            // True when the cache yields at least one line for the current session.
            return Json(new SalesOrderLineService().ReadOrderLinesFromCache(CurrentSession).Count > 0);
        }
        [HttpPost]
        public ActionResult ReadFromXmlCache()
        {

            // Replaces the working lines with the cached ones; the cast requires the service to
            // return a List<OrderLineView>.
            SessionOrderLine = (List<OrderLineView>)new SalesOrderLineService().ReadOrderLinesFromCache(CurrentSession);
            return Json(true);
        }

        [HttpPost]
        public ActionResult SaveXMLCache()
        {
            SalesOrderLineService salesOrderLineService = new SalesOrderLineService();

            // Writes the current working lines to the cache and returns the service's success
            // flag.
            bool result = salesOrderLineService.SaveOrderLinesToCache(CurrentSession, SessionOrderLine);
            return Json(result);
        }

        [HttpPost]
        public ActionResult UpdateBadge(string customerId)
        {
            
            // Refreshes CustomerOrders first, so the counts and later filterOrdersByCategory calls
            // reflect this customer.
            CustomerOrders = getCustomerOrders(customerId);

            int i = CustomerOrders.Where(o => o.Status.ToLower() == "open").ToList().Count;
            int j = CustomerOrders.Where(o => o.Status.ToLower() == "back order").ToList().Count;
            int k = CustomerOrders.Where(o => o.Status.ToLower() == "on hold").ToList().Count;
            int l = CustomerOrders.Where(o => o.Status.ToLower() == "credit hold").ToList().Count;
            int m = CustomerOrders.Where(o => o.Status.ToLower() == "shipping").ToList().Count;
            int n = CustomerOrders.Where(o => o.Status.ToLower() == "cancel").ToList().Count;


            // The object is serialized to a string and Json wraps that string again, so the client
            // receives a JSON string such as "{\"open\":2,...}" and must parse it a second time;
            // hold counts "credit hold" orders.
            return Json(new JavaScriptSerializer().Serialize(new { open = i, backOrder = j, onHold = k, hold = l, shipping = m, cancel = n }));
        }

        [HttpGet]
        public ActionResult CheckStockExist(string stockCode)
        {
            return Json(checkitemExist(stockCode), JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult LoadFromHistory(string inventoryIds)
        {
            SessionContext session = CurrentSession;
            // Expects a JSON array of entries with InventoryId and Qty as strings.
            IList<HistoryDTO> inventroies = new JavaScriptSerializer().Deserialize < List<HistoryDTO>>(inventoryIds );

            // Keeps history rows whose InventoryId has an entry with Qty above zero and takes the
            // quantity from the first matching entry. The '$' is removed from UnitPrice before
            // parsing, so a price lacking '$' makes Remove throw. With Qty "2", UnitPrice "$10.00"
            // and TaxRate "10": TaxAmount is 2 × 10 × 10 × 0.01 = 2 and TotalPrice is 20 + 2 = 22.
            // Qty must be a whole number because int.Parse checks it.
            IEnumerable<OrderLineView> lines = HistoryByStock
                .Where(o => inventroies.Where(s => int.Parse(s.Qty) > 0).Select(s => s.InventoryId).Contains(o.InventoryId))
                .Select(o => new OrderLineView
                {
                    OrderLineId = generateUniqueNumber(),
                    StockCode = o.StockCode,
                    OrderLineDescription = o.ItemDescription,
                    Quantity = decimal.Parse(inventroies.Where(s => s.InventoryId == o.InventoryId).First().Qty),
                    QuantityOnHand = o.StockOnHand,
                    UnitPrice = decimal.Parse(o.UnitPrice.Remove(o.UnitPrice.IndexOf('$'), 1)),
                    DiscountPercentage = decimal.Zero,
                    DiscountAmount = decimal.Zero,
                    TaxRate = decimal.Parse(o.TaxRate),
                    TaxAmount = decimal.Parse(inventroies.Where(s => s.InventoryId == o.InventoryId).First().Qty) * decimal.Parse(o.UnitPrice.Remove(o.UnitPrice.IndexOf('$'), 1)) * decimal.Parse(o.TaxRate) * 0.01m,
                    TotalPrice = (decimal.Parse(inventroies.Where(s => s.InventoryId == o.InventoryId).First().Qty) * decimal.Parse(o.UnitPrice.Remove(o.UnitPrice.IndexOf('$'), 1)))
                                    + decimal.Parse(inventroies.Where(s => s.InventoryId == o.InventoryId).First().Qty)
                                    * decimal.Parse(o.UnitPrice.Remove(o.UnitPrice.IndexOf('$'), 1)) * decimal.Parse(o.TaxRate) * 0.01m
                });
            // The query is lazy, so parsing and generateUniqueNumber run here, when ToList
            // materializes the lines.
            addOrder(lines.ToList());
            return Json(true);
        }

        [HttpPost]
        public ActionResult GetSummary()
        {
            // CustomerOrder is reset before the summary is computed, so the totals start from an
            // empty order view.
            CustomerOrder = new OrderView();
            // calculate total amount
            OrderView customerOrder = this.calculateUpdatedSummary();

            return Json(new JavaScriptSerializer().Serialize(customerOrder));
        }


        [HttpPost]
        public ActionResult CheckSelectedCustomer()
        {
            SessionContext session = CurrentSession;
            return Json(session.CurrentCustomerId != null && session.CurrentCustomerId != "");
        }


        [HttpPost]
        public ActionResult SaveTemplateMobile(String data, String templateName)
        {
            SessionContext session = CurrentSession;
            OrderView order = new JavaScriptSerializer().Deserialize<OrderView>(data);
            // The unboxing requires Session["TemplateNameExists"] to hold a bool; a missing key
            // throws.
            bool templateFlag = (bool) Session["TemplateNameExists"];
            if (templateFlag)
            {
                // Doubling each single quote keeps a quote inside the GUID text from closing the
                // SQL string literal built below.
                string templateGuid = ("" + order.TemplateGUID).Replace("'", "''");

                // delete from template master
                string query = "delete from [dbo].[tAPI_Sales_HDR_Template] where [TemplateGUID]='" + templateGuid + "'";
                // Header and lines of the existing template are both deleted before a fresh copy
                // is inserted under the same flow, so an overwrite leaves no old lines behind.
                _orderDal.DeleteTemplate(query, session.ConnectionString);

                // delete from template line
                query = "delete from [dbo].[tAPI_Sales_Lines_Template] where [TemplateGUID]='" + templateGuid + "'";
                _orderDal.DeleteTemplate(query, session.ConnectionString);
            }
            order.TemplateName = templateName;
            order.TemplateType = "1";
            // The inserted header is passed to InsertOrderLineTemplate, so the header must exist
            // before its lines are written.
            var template = InsertOrderTemplate(order);
            InsertOrderLineTemplate(template);

            return Json(true);

        }

        [HttpPost]
        public ActionResult SaveOrdersMobile(string data, string mode, bool isEdit)
        {
            try
            {
                SessionContext session = CurrentSession;
                OrderView order = new JavaScriptSerializer().Deserialize<OrderView>(data);

                // Any mode other than "edit" is saved as "add".
                if (mode == "edit")
                {
                    order.Mode = "edit";
                }
                else
                {
                    order.Mode = "add";
                }

                saveNewOrder(order, mode);
                // ToList makes a new list, so later edits to the list in SessionOrderLine do not
                // change this snapshot that CancelOrdersMobile restores.
                PreviousSessionOrderLine = SessionOrderLine.ToList();

                return Json(true);

            }
            catch(Exception ex)
            {
                // Failures come back as a JSON string with the message and source instead of an
                // HTTP error, so the client tells success from failure by getting true or a
                // string.
                return Json(ex.Message + "      ##         " + ex.Source.ToString(), JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost]
        public ActionResult CancelOrdersMobile()
        {
            // Restores the lines as they were at the last successful mobile save, as a new list so
            // the snapshot stays intact.
            SessionOrderLine = PreviousSessionOrderLine.ToList();

            return Json(true);
        }

        private void saveNewOrder(OrderView view, string mode)
        {
            // The header is inserted first because the returned Order is what the lines and the
            // request queue entry are written against.
            Order _order = InsertOrder(view);
            InsertOrderLines(_order);
            InsertOrderToRequestQ(_order, mode);
        }

        [HttpPost]
        public ActionResult UpdateOrdersByTemplate(string templateId)
        {
            Debug.WriteLine("template Id = " + templateId);

            // Reads TemplateOrders as stored by ListTemplate_Read and turns the chosen template's
            // lines into order lines. Tax is charged after discount: quantity 3, price 10,
            // discount 5 and rate 10 give (30 − 5) × 10 / 100 = 2.5, while TotalPrice is copied
            // from LineTotal unchanged.
            var test = TemplateOrders.Where(s => s.Id == templateId).AsEnumerable()
                .Select(s => new OrderLineView
                {
                    OrderLineId = s.OrderLineId,
                    StockCode = s.ItemCode,
                    OrderLineDescription = s.Description,
                    UnitPrice =  s.UnitPrice,
                    DiscountPercentage = s.DiscountPercentage,
                    DiscountAmount = s.Discount,
                    TaxRate = s.TaxRate,
                    Quantity = s.OrdQtty,
                    QuantityOnHand = s.TotalStock,
                    TotalPrice = s.LineTotal,
                    TaxAmount = (s.OrdQtty * s.UnitPrice - s.Discount) * s.TaxRate / 100m
                });

            // Replaces the whole working line set rather than adding to it.
            SessionOrderLine = test.ToList();


            return Json(true);
        }

        [HttpPost]
        public string UploadOrderPhoto()
        {
            // Uploaded images build up across requests in Session["Pics"]; if the cast throws, the
            // exception is swallowed and a new empty list is used.
            List<Images> FPic = new List<Images>();
            try
            {
                FPic = (List<Images>)Session["Pics"];
            }
            catch (Exception ex)
            {

            }
            // A missing session key yields null, so a fresh list is created.
            if (FPic == null) FPic = new List<Images>();
            string mess = "";
            if (System.Web.HttpContext.Current.Request.Files.AllKeys.Any())
            {
                HttpFileCollection hfc = System.Web.HttpContext.Current.Request.Files;
                for (int i = 0; i < hfc.Count; i++)
                {
                    // Each file is read whole into memory, its length cast to int, and stored as
                    // Base64 text in FileName, with the uploaded name kept in OriginalFileName.
                    BinaryReader reader = new BinaryReader(hfc[i].InputStream);
                    byte[] binData = reader.ReadBytes((int)hfc[i].InputStream.Length);
                    string result = System.Convert.ToBase64String(binData, 0, binData.Length);

                    Images image = new Images();

                    image.FileName = result;
                    image.OriginalFileName = hfc[i].FileName;
                    FPic.Add(image);
                }
                Session["Pics"] = FPic;
            }

            // Returns "ok" whether or not any file was posted.
            return "ok";
        }

    }
}
