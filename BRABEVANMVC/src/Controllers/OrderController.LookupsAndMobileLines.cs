/*
 * Exports a quotation as a Crystal Reports PDF, serves Kendo grid and dropdown reads and JSONP
 * reads, and creates, updates and deletes order lines held in SessionOrderLine. Lookup results are
 * cached in controller-shared collections (Countries, CustomerAddresses, Stocks, HistoryByStock)
 * and in Session keys such as "Customer", so later reads reuse earlier fetches.
 * OrderLine_MobileRead rebuilds SessionOrderLine through groupOrderLines, the create, update and
 * destroy actions edit it by OrderLineId, and UpdateEasyOrder appends lines built from
 * price-history rows. Remote lookups build GET URLs from the BaseServiceUrl app setting plus
 * escaped session credentials and deserialize the JSON reply with JavaScriptSerializer. Defining
 * DEBUG keeps the Debug.WriteLine call in DropdownStock_Read compiled in.
 */
#define DEBUG

using BRABEVAN.MVC.Attribute;
using BRABEVAN.MVC.Models.ViewModel;
using BRABEVAN.MVC.Service;
using BRABEVAN.MVC.Util;
using PelvoVia;
using PelvoVia.POCO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;

namespace BRABEVAN.MVC.Controllers
{
    public partial class OrderController : AbstractController
    {
        /// <summary>
        /// Runs the QuotationReportHeader stored procedure, maps every row of its first result
        /// table into QuotationHeader objects, binds that list to OrderReport.rpt and streams the
        /// rendered report back as a PDF.
        /// </summary>
        public ActionResult Report1()
        {
            List<QuotationHeader> QuotationHeaderTable = new List<QuotationHeader>();
            SessionContext SessionVariables = this.CurrentSession;
            SqlCommand cmd = new SqlCommand();
            SqlDataAdapter sda = new SqlDataAdapter();
            DataSet ds = new DataSet();
            // The connection string comes from the current session, so the report reads whichever
            // database that session is bound to.
            SqlConnection SqlCon = new SqlConnection(SessionVariables.ConnectionString.ToString());
            cmd = new SqlCommand("QuotationReportHeader", SqlCon);
            // The quotation number is passed as a fixed parameter value, not taken from the
            // request.
            cmd.Parameters.Add(new SqlParameter("@QuotationNumber", "25557"));
            cmd.CommandType = CommandType.StoredProcedure;
            sda.SelectCommand = cmd;
            // The data adapter opens and closes the connection itself during Fill, so there is no
            // explicit Open call.
            sda.Fill(ds);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                QuotationHeader QuotationHeaderRow = new QuotationHeader();
                // Each row becomes one QuotationHeader, so header fields repeat on every item row
                // and the report groups them.
                QuotationHeaderRow.QuotationNumber = ds.Tables[0].Rows[i]["QuotationNumber"].ToString();
                QuotationHeaderRow.QuotationDate = ds.Tables[0].Rows[i]["QuotationDate"].ToString();
                QuotationHeaderRow.CompanyName = ds.Tables[0].Rows[i]["CompanyName"].ToString();
                QuotationHeaderRow.CompanyRegNumber = ds.Tables[0].Rows[i]["CompanyRegNumber"].ToString();
                QuotationHeaderRow.CompanyLogo = ds.Tables[0].Rows[i]["CompanyLogo"].ToString();
                QuotationHeaderRow.CompanyAddress = ds.Tables[0].Rows[i]["CompanyAddress"].ToString();
                QuotationHeaderRow.CompanyPhone = ds.Tables[0].Rows[i]["CompanyPhone"].ToString();
                QuotationHeaderRow.CompanyFax = ds.Tables[0].Rows[i]["CompanyFax"].ToString();
                QuotationHeaderRow.CustomerCompany = ds.Tables[0].Rows[i]["CustomerCompany"].ToString();
                QuotationHeaderRow.CustomerAddressLine1 = ds.Tables[0].Rows[i]["CustomerAddressLine1"].ToString();
                QuotationHeaderRow.CustomerAddressLine2 = ds.Tables[0].Rows[i]["CustomerAddressLine2"].ToString();
                QuotationHeaderRow.CustomerPhone = ds.Tables[0].Rows[i]["CustomerPhone"].ToString();
                QuotationHeaderRow.CustomerFax = ds.Tables[0].Rows[i]["CustomerFax"].ToString();
                QuotationHeaderRow.CustomerName = ds.Tables[0].Rows[i]["CustomerName"].ToString();
                QuotationHeaderRow.QuotationValidPeriod = ds.Tables[0].Rows[i]["QuotationValidPeriod"].ToString();
                QuotationHeaderRow.FrightNote = ds.Tables[0].Rows[i]["FrightNote"].ToString();
                QuotationHeaderRow.Declaration = ds.Tables[0].Rows[i]["Declaration"].ToString();
                QuotationHeaderRow.SigningAuthority = ds.Tables[0].Rows[i]["SigningAuthority"].ToString();
                QuotationHeaderRow.ItemTotal = Convert.ToDouble(ds.Tables[0].Rows[i]["ItemTotal"].ToString());
                QuotationHeaderRow.GSTAmount = Convert.ToDouble(ds.Tables[0].Rows[i]["GSTAmount"].ToString());
                QuotationHeaderRow.Total = Convert.ToDouble(ds.Tables[0].Rows[i]["Total"].ToString());
                QuotationHeaderRow.ItemCode = ds.Tables[0].Rows[i]["ItemCode"].ToString();
                QuotationHeaderRow.ItemDesc = ds.Tables[0].Rows[i]["ItemDesc"].ToString();
                QuotationHeaderRow.Qty = Convert.ToInt32(ds.Tables[0].Rows[i]["Qty"].ToString());
                QuotationHeaderRow.UnitePrice = Convert.ToDouble(ds.Tables[0].Rows[i]["UnitePrice"].ToString());
                QuotationHeaderRow.GST = Convert.ToDouble(ds.Tables[0].Rows[i]["GST"].ToString());
                QuotationHeaderRow.LineTotal = Convert.ToDouble(ds.Tables[0].Rows[i]["LineTotal"].ToString());
                QuotationHeaderRow.ItemImage = ds.Tables[0].Rows[i]["ItemImage"].ToString();
                QuotationHeaderRow.ItemCharacter = ds.Tables[0].Rows[i]["ItemCharacter"].ToString();
                QuotationHeaderTable.Add(QuotationHeaderRow);
            }
            using (ReportClass rptH = new ReportClass())
            {
                // The report template is resolved under the application's ~/Report folder on the
                // server.
                rptH.Load(Path.Combine(Server.MapPath("~/Report"), "OrderReport.rpt"));
                rptH.SetDataSource(QuotationHeaderTable);
                // The export produces its own stream, which the FileResult writes to the response
                // after the action returns.
                Stream stream = rptH.ExportToStream(ExportFormatType.PortableDocFormat);

                return File(stream, "application/pdf");
            }
        }
        /// <summary>
        /// Decodes a Base64 string into bytes and builds a System.Drawing Image from a MemoryStream
        /// over those bytes; input that is not valid Base64 throws FormatException.
        /// </summary>
        public Image Base64ToImage(string base64String)
        {
            // Convert Base64 String to byte[]
            byte[] imageBytes = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            // Convert byte[] to Image
            ms.Write(imageBytes, 0, imageBytes.Length);
            Image image = Image.FromStream(ms, true);
            return image;
        }
        /// <summary>
        /// An empty customer name yields a blank address form; otherwise the address is looked up
        /// in the cached CustomerAddresses by the selected id.
        /// </summary>
        public ActionResult CustomerAddress(string customerName, int addressSelected)
        {

            if (customerName == string.Empty)
            {
                return View(new AddressViewModel());
            }
            else
            {
                // CustomerAddresses must already hold the selected id (filled by
                // CustomerAddress_Read), because the fields of the match are read directly.
                tAPI_ARCustomerAddress address = CustomerAddresses.FirstOrDefault(s => s.Id == addressSelected);
                // The service address's Street1 maps to Street and City maps to Suburb in the view
                // model.
                AddressViewModel addressView = new AddressViewModel { Id = address.Id.ToString(), CustomerName = customerName, Country = address.Country, PostCode = address.PostCode, State = address.State, Street = address.Street1, Suburb = address.City, Location = address.Location };

                return View(addressView);
            }
        }

        public ActionResult AutoCompleteIndex()
        {
            SessionContext SessionVariables = this.CurrentSession;
            return View();
        }
        public ActionResult Itempricehistory(string stockCode)
        {
            var model = new ItemPriceHistory();
            // The stock code is trimmed before it reaches the view, so codes padded with spaces
            // match later lookups.
            model.StockCode = stockCode.Trim();
            return View(model);

        }
        public ActionResult CustomerPopup()
        {
            SessionContext SessionVariables = this.CurrentSession;
            return View();
        }
        public ActionResult StockCodePopup()
        {
            SessionContext SessionVariables = this.CurrentSession;
            return View();
        }
        public ActionResult SelectCustomer()
        {
            SessionContext SessionVariables = this.CurrentSession;
            return View();
        }
        /// <summary>
        /// Returns the three order type codes as Text/Value pairs wrapped as JSONP using the
        /// "callback" parameter name.
        /// </summary>
        public ActionResult OrderType_MobileRead()
        {
            var result = new[] {
                    new { Type = "SO" },
                    new { Type = "QT" },
                    new { Type = "IN" },
                     };
            var strResult=result.Select(o => new { Text = o.Type, Value = o.Type }).ToList();

            return this.Jsonp(strResult, "callback");
        }

        /// <summary>
        /// Loads the country list through CountryService on first use, or when the cache is empty,
        /// and serves later requests from the cached list.
        /// </summary>
        public ActionResult Country_Read([DataSourceRequest] DataSourceRequest request)
        {
            if (Countries == null || Countries.Count==0)
            {
                Countries=new CountryService().ReadAll(this.CurrentSession);
            }
            return Json(Countries.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Returns the States of the cached country whose CountryID matches; a null country gives
        /// an empty list.
        /// </summary>
        public ActionResult State_Read([DataSourceRequest] DataSourceRequest request, string country)
        {
            if (Countries.Count > 0 && country != null)
            {
                tAPI_Country c = Countries.FirstOrDefault(s => s.CountryID == country);
                return Json(c.States.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            }
            return Json(new List<tAPI_State>().ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Addresses are fetched only while TempAddresses is null or empty; once it holds entries,
        /// later calls skip the fetch whatever customerId is passed.
        /// </summary>
        public ActionResult CustomerAddress_Read([DataSourceRequest] DataSourceRequest request, string customerId)
        {
            if (TempAddresses == null || TempAddresses.Count==0)
            {
                TempAddresses = new CustomerService().ReadCustomerAddress(this.CurrentSession,customerId);
                if (CustomerAddresses.Count == 0)
                {
                    CustomerAddresses = new List<tAPI_ARCustomerAddress>();
                }
                foreach (var customerAddress in TempAddresses)
                {
                    // Contains compares with the address type's Equals, so duplicates are skipped
                    // only if that equality matches them.
                    if (!CustomerAddresses.Contains(customerAddress))
                    {
                        CustomerAddresses.Add(customerAddress);
                    }

                }

            }
            // The reply is the whole accumulated CustomerAddresses list, which can include
            // addresses merged from earlier fetches.
            return Json(CustomerAddresses.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }


        /// <summary>
        /// Same three order type codes as OrderType_MobileRead, returned as plain JSON for a Kendo
        /// dropdown; the request argument is not applied.
        /// </summary>
        public ActionResult OrderType_DropdownRead([DataSourceRequest] DataSourceRequest request)
        {
            var result = new[] {
                    new {Type = "SO" },
                    new {Type = "QT" },
                    new {Type = "IN" },
                     };


            var strResult = result.Select(o => new { Text = o.Type, Value = o.Type }).ToList();

            return Json(strResult, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Searches shorter than two characters, or null, reuse the last list stored in
        /// Session["Customer"] (or return null if none); longer searches query the remote customer
        /// service.
        /// </summary>
        public ActionResult GetAllCustomers([DataSourceRequest] DataSourceRequest request,string searchValue)
        {
            if (searchValue == null || searchValue.Length < 2)
            {
                List<Customer> AllCustomers = (List<Customer>)this.Session["Customer"];
                return AllCustomers != null ? Json(AllCustomers, JsonRequestBehavior.AllowGet) : null;
            }
            else if(!string.IsNullOrEmpty(searchValue))
            { 
            SessionContext appSession = CurrentSession;
            string serviceUrl = appSession.Url;
            string serviceUser = appSession.UserName;
            string servicePassword = appSession.Password;
            string connectionstring = appSession.ConnectionString;
            // A value such as "C001 - Acme" (a picked "code - name" label) is cut to "C001" so the
            // search runs on the code.
            if (searchValue.Contains("-"))
            {
                searchValue = searchValue.Split('-')[0].Trim();
            }

            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Customer/GetAllCustomersFunction_Mirrorcache?url=" + Uri.EscapeDataString(serviceUrl) + "&user=" + Uri.EscapeDataString(serviceUser) + "&password=" + Uri.EscapeDataString(servicePassword) + "&filter="+ Uri.EscapeDataString(searchValue) + "&connectionstring=" + Uri.EscapeDataString(connectionstring);
            var result = CallApi(url, HTTPAction.GET);
            List<Customer> Customerlist = new JavaScriptSerializer().Deserialize<List<Customer>>(result);
            // The list is cached before labels are set, but it holds the same objects, so the
            // cached customers also get CustomerNameWithCode; the cached order is the service's,
            // not the sorted one.
            this.Session["Customer"] = Customerlist;
            foreach (Customer dr in Customerlist)
            {
                // A customer with an empty CustomerId gets the "No matching customers" label, so
                // the dropdown can show a placeholder row.
                if(dr.CustomerId != "")
                    dr.CustomerNameWithCode = dr.CustomerId + " - " + dr.CustomerName;
                else
                    dr.CustomerNameWithCode = "No matching customers";
            }
            Customerlist = Customerlist.OrderBy(c => c.CustomerName).ToList();
            return Json(Customerlist, JsonRequestBehavior.AllowGet);

            }

            else
                return null;

        }


        /// <summary>
        /// Loads the easy-order history, turns prices into currency strings, caches the formatted
        /// list in HistoryByStock and returns it as JSONP.
        /// </summary>
        public ActionResult HistoryLineByItem_MobileRead()
        {
            List<ItemPriceHistory> result = this.getEasyOrders();

            formatItemPriceHistory(result);
            HistoryByStock = result;
            return this.Jsonp(result, "callback");
        }

        /// <summary>
        /// Rewrites UnitPrice and OrderTotal in place: each string is parsed as a double and
        /// formatted with "C" under the current culture, so "12.5" becomes "$12.50" under en-US;
        /// after this the fields hold display text.
        /// </summary>
        private void formatItemPriceHistory(List<ItemPriceHistory> result)
        {
            foreach (ItemPriceHistory i in result)
            {
                i.UnitPrice = double.Parse(i.UnitPrice).ToString("C");
                i.OrderTotal = double.Parse(i.OrderTotal).ToString("C");
            }
        }

        public ActionResult HistoryLineByCustomer_MobileRead()
        {
            var result = Itempricehistorydetailsbycustomers().ToList();
            return this.Jsonp(result, "callback");
        }

        /// <summary>
        /// Replaces SessionOrderLine with the grouped lines from groupOrderLines, so every read
        /// resets the session list to that grouping.
        /// </summary>
        public ActionResult OrderLine_MobileRead()
        {
            this.SessionOrderLine = groupOrderLines();
            return this.Jsonp(this.SessionOrderLine, "callback");
        }
        public ActionResult Warehouse_Read()
        {
            IList<Warehouse> warehouse =
             new WarehouseService().GetWarehouses(CurrentSession);
            return this.Jsonp(warehouse, "callback");
        }

        /// <summary>
        /// Handles only the first model of the posted "models" batch: it checks the stock code
        /// exists, re-prices it for its quantity, and replaces the SessionOrderLine entry with the
        /// same OrderLineId.
        /// </summary>
        public ActionResult OrderLine_MobileUpdate(DataSourceRequest request)
        {
            List<OrderLineView> models = this.DeserializeObject<List<OrderLineView>>("models");
            OrderLineView model = models[0];

            if (!checkitemExist(model.StockCode))
            {
                return this.Jsonp(new { message = "Stockcode " + model.StockCode + " Does not exist." }, "callback");
            }
            else
            {
                SessionContext appSession = this.CurrentSession;
                // getPrice returns JSON text, deserialized into a StockItem whose prices
                // assignLineModel copies onto the line.
                String result = this.getPrice(model.StockCode, model.Quantity, appSession);
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                StockItem stockitem = serializer.Deserialize<StockItem>(result);
                this.assignLineModel(model, stockitem);
                model.BestSellingPrice = false;

                for (int i = 0; i < this.SessionOrderLine.Count; i++)
                {
                    if (this.SessionOrderLine[i].OrderLineId == model.OrderLineId)
                    {
                        // The loop does not stop after a match, so every entry with that
                        // OrderLineId is replaced by the same model.
                        this.SessionOrderLine[i] = model;
                    }
                }


                // The returned models list contains the updated model object itself, so the client
                // sees the new prices.
                return this.Jsonp(models, "callback");
            }
        }

        /// <summary>
        /// Like the update path, but the line gets a fresh id from generateUniqueNumber before
        /// pricing and is appended to SessionOrderLine.
        /// </summary>
        public ActionResult OrderLine_MobileCreate()
        {
            List<OrderLineView> models = this.DeserializeObject<List<OrderLineView>>("models");
            OrderLineView model = models[0];
            if (!checkitemExist(model.StockCode))
            {
                return this.Jsonp(new { message = "Stockcode " + model.StockCode + " Does not exist." }, "callback");
            }
            else
            {
                SessionContext appSession = this.CurrentSession;
                String result = this.getPrice(model.StockCode, model.Quantity, appSession);
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                StockItem stockitem = serializer.Deserialize<StockItem>(result);
                model.OrderLineId = this.generateUniqueNumber();
                this.assignLineModel(model, stockitem);
                model.BestSellingPrice = false;
                this.addOrder(model);

                return this.Jsonp(models, "callback");
            }
        }

        /// <summary>
        /// Starts a new SessionOrderLine list when the "OrderLine" session slot is empty, then
        /// appends the single line.
        /// </summary>
        private void addOrder(OrderLineView model)
        {
            if (this.Session["OrderLine"] == null)
            {
                this.SessionOrderLine = new List<OrderLineView>();
            }
            this.SessionOrderLine.Add(model);
        }

        /// <summary>
        /// Batch form of addOrder: the same empty-slot check, then the lines are appended in their
        /// given order.
        /// </summary>
        private void addOrder(IList<OrderLineView> models)
        {
            if (this.Session["OrderLine"] == null)
            {
                this.SessionOrderLine = new List<OrderLineView>();
            }

            this.SessionOrderLine.AddRange(models);
        }

        /// <summary>
        /// Removes the first session line whose OrderLineId matches the first posted model; the id
        /// is expected to exist, since indexing [0] on no match throws.
        /// </summary>
        public ActionResult OrderLine_MobileDestroy()
        {
            List<OrderLineView> models = this.DeserializeObject<List<OrderLineView>>("models");
            OrderLineView model = models[0];
            OrderLineView orderline = this.SessionOrderLine.Where(x => x.OrderLineId == model.OrderLineId).ToList()[0];
            SessionOrderLine.Remove(orderline);
            return this.Jsonp(models, "callback");
        }

        /// <summary>
        /// A non-null search refreshes the cached Stocks from StockService; a null search returns
        /// whatever Stocks last held.
        /// </summary>
        public ActionResult DropdownStock_Read(string searchValue)
        {
            System.Diagnostics.Debug.WriteLine("search value = " + searchValue);
            if (searchValue != null)
            {
                Stocks = new StockService().GetStocksByCode(this.CurrentSession, searchValue);
                return this.Jsonp(Stocks, "callback");
            }
            else
                return this.Jsonp(Stocks, "callback");
        }
        
        /// <summary>
        /// Takes posted price-history rows, keeps those whose QtyOnShipments converts to a number
        /// above zero, and turns each into a priced order line added to SessionOrderLine.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UpdateEasyOrder([DataSourceRequest]DataSourceRequest request, [Bind(Prefix="models")]IEnumerable<ItemPriceHistory> viewModels)
        {
            IList<OrderLineView> recordToUpdate = new List<OrderLineView>();
            
            if (viewModels != null)
            {
                IEnumerable<ItemPriceHistory> newRecordsToUpdate = viewModels.Where(x => Convert.ToDouble(x.QtyOnShipments) > 0);
                // An empty session list is replaced outright; otherwise the new lines are appended
                // after the existing ones.
                if (SessionOrderLine.Count == 0)
                {
                    SessionOrderLine = convertToLineViews(newRecordsToUpdate).ToList();
                }
                else
                {
                    SessionOrderLine.AddRange(convertToLineViews(newRecordsToUpdate).ToList());
                }

            }
            // recordToUpdate stays empty, so the grid receives an empty result plus any ModelState
            // errors; the new lines exist only in the session.
            return Json(recordToUpdate.ToDataSourceResult(request, ModelState));
        }

        /// <summary>
        /// Builds one order line per history row by looking up its stock code and parsing
        /// QtyOnShipments through string concatenation, so any value type is read as text.
        /// </summary>
        private IEnumerable<OrderLineView> convertToLineViews(IEnumerable<ItemPriceHistory> recordToUpdate)
        {
            IList<OrderLineView> order = new List<OrderLineView>();
            foreach (ItemPriceHistory history in recordToUpdate)
            {
                order.Add(getLineViewByStockId(history.StockCode, decimal.Parse("" + history.QtyOnShipments)));
            }
            return order;
        }

        /// <summary>
        /// Fetch informnation when stockcode & quantity given
        /// </summary>
        private OrderLineView getLineViewByStockId(string stockCode, decimal quantity)
        {
            // The first stock returned for the code is used; with no match, item is null and
            // reading its fields throws.
            StockItem item = (new StockService()).GetStocksByCode(this.CurrentSession, stockCode).FirstOrDefault();
            OrderLineView response = new OrderLineView();
            // Each line gets a new id from generateUniqueNumber, which the update and destroy
            // actions later match on.
            response.OrderLineId = this.generateUniqueNumber();
            response.Quantity = quantity;
            response.StockCode = item.InventoryId;
            response.QuantityOnHand = decimal.Parse("" + item.QuantityOnHand);
            response.OrderLineDescription = item.Description;
            this.assignLineModel(response, item);
            return response;
        }

        /// <summary>
        /// Returns the easy-order history as a Kendo DataSourceResult; the view argument is not
        /// used.
        /// </summary>
        public ActionResult EasyOrderDetails([DataSourceRequest] DataSourceRequest request, OrderView view)
        {
            IList<ItemPriceHistory> itemPriceHistories = getEasyOrders();
            return Json((itemPriceHistories).ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Maps history rows to grid rows, reading dates as day/month/year in the invariant culture
        /// and parsing quantities and prices as doubles; QuantityToOrder starts at zero.
        /// </summary>
        private List<EasyOrderGridView> convertToEasyOrderGridView(List<ItemPriceHistory> orders)
        {
            IEnumerable<EasyOrderGridView> response = orders.AsEnumerable<ItemPriceHistory>()
                                      .Select(o => new EasyOrderGridView()
                                      {
                                          Description = o.ItemDescription,
                                          LastOrderDate = DateTime.ParseExact(o.Date, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                                          LastOrderQuantity = double.Parse(o.Quantity == null ? "" : o.Quantity),
                                          OpenQuantity = double.Parse(o.OpenQty),
                                          QuantityToOrder =0,
                                          StockCode = o.StockCode,
                                          StockOnHand = double.Parse("" + o.StockOnHand),
                                          UnitPrice = double.Parse(o.UnitPrice == null ? "": o.UnitPrice),
                                          IsCopy = false
                                      });
            return response.ToList();
        }


        /// <summary>
        /// Grid endpoint for one stock code's price history; the search value is passed on as that
        /// stock code.
        /// </summary>
        public ActionResult Itempricehistorydetails([DataSourceRequest] DataSourceRequest request, string searchvalue)
        {
            return Json((Itempricehistorydetails(searchvalue)).ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Asks the remote service for this customer's sales of one item over the year up to now
        /// and returns the grouped history as a queryable list.
        /// </summary>
        IQueryable<ItemPriceHistory> Itempricehistorydetails(string stockcode)
        {
            // The password is taken from Session["password"], not from the session context; a
            // missing value is sent as an empty string.
            string password = (string)this.Session["password"];
            SessionContext sc = CurrentSession;
            string url = sc.Url;
            string userName = sc.LogInUserName;
            string connectionString = sc.ConnectionString;
            string customerId = sc.CurrentCustomerId;
            DateTime dtFrom = DateTime.Now;
            
            // The window runs from exactly one year before now up to now, with both ends formatted
            // day/month/year.
            dtFrom = dtFrom.AddYears(-1);
            string dateFrom = dtFrom.ToString("dd/MM/yyyy");
            DateTime dtTo = DateTime.Now;
            
            string dateTo = dtTo.ToString("dd/MM/yyyy");
            string url2 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetSalesHistoryByCustomerByInventoryIdforstock_MirrorCache?url=" + Uri.EscapeDataString(url) + "&user=" + Uri.EscapeDataString(userName) + "&password=" + Uri.EscapeDataString(password ?? "") + "&customerId=" + Uri.EscapeDataString(customerId ?? "") + "&itemCode=" + Uri.EscapeDataString(stockcode.Trim()) + "&dateFrom=" + dateFrom + "&dateTo=" + dateTo + "&connectionstring=" + Uri.EscapeDataString(connectionString); ;
            string result = CallApi(url2, HTTPAction.GET);
            List<ItemPriceHistory> itemPriceHistories = new JavaScriptSerializer().Deserialize<List<ItemPriceHistory>>(result);
            // getGroupedItemHistoryData merges the raw rows before they are returned.
            var groupedHistories = this.getGroupedItemHistoryData(itemPriceHistories);
            // Returning IQueryable lets ToDataSourceResult apply paging, sorting and filtering in
            // memory.
            return groupedHistories.AsQueryable<ItemPriceHistory>();
        }
        public ActionResult ItemPricehistorybycustomer()
        {
            var model = new ItemPriceHistory();
            return View(model);
        }
        /// <summary>
        /// Json is called without AllowGet, so MVC serves this result to POST requests only and
        /// rejects GET.
        /// </summary>
        public ActionResult Itempricehistorydetailsbycustomers([DataSourceRequest] DataSourceRequest request)
        {
            return Json(Itempricehistorydetailsbycustomers().ToDataSourceResult(request));
        }

    }

}
