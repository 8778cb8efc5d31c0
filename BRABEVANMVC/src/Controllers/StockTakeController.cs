/*
 * Drives the stock-take screens: each action builds a request to the service whose base address
 * comes from the BaseServiceUrl app setting, sends it with CallApi, and turns the reply into JSON
 * for Kendo grids and drop-downs, into a view, or into a Crystal Reports PDF. State is kept in the
 * ASP.NET session between requests. GetAllStockTake stores the fetched stock takes, ManualEntry
 * then picks one of them and stores its available stock lines, and the drop-down reads and
 * assignStocktakeLine work from those stored lists. So ManualEntry for a document needs
 * GetAllStockTake to have loaded it first, and BinCodeDropDown_Read must run before a create or
 * update so that BinLocations holds the chosen bin.
 */
namespace BRABEVAN.MVC.Controllers
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Script.Serialization;

    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    using Kendo.Mvc.Extensions;
    using Kendo.Mvc.UI;

    using BRABEVAN.DataAccess;
    using BRABEVAN.MVC.Models.ViewModel;
    using BRABEVAN.MVC.Report;
    using BRABEVAN.MVC.Service;
    using BRABEVAN.MVC.Util;

    using PelvoVia;
    using PelvoVia.DataTransfer;

    public class StockTakeController : AbstractController
    {
        /// <summary>
        /// Shared by all requests and used only to pick the LineNum of new manual lines.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// Available stock lines of the selected stock take, stored under the session key "items".
        /// When nothing is stored, the getter returns a new empty list each time, so items added to
        /// that list are not kept; assign through the setter instead.
        /// </summary>
        public IList<StockTakeLine> Stocks
        {
            get
            {
                if (Session["items"] == null)
                {
                    return new List<StockTakeLine>();
                }
                else
                {
                    return (List<StockTakeLine>)Session["items"];
                }
            }

            set
            {
                Session["items"] = value;
            }
        }

        /// <summary>
        /// When nothing is stored, the getter returns a new StockTake that is not saved, so
        /// changing its properties only sticks after the setter has stored the object.
        /// </summary>
        public StockTake SelectedStockTake
        {
            get
            {
                return Session["selectedStockTake"] == null ? new StockTake() : (StockTake)Session["selectedStockTake"];
            }

            set
            {
                Session["selectedStockTake"] = value;
            }
        }

        public IList<StockTake> StockTakes
        {
            get
            {
                return Session["stockTakes"] == null
                           ? new List<StockTake>() : (List<StockTake>)Session["stockTakes"];
            }

            set
            {
                Session["stockTakes"] = value;
            }
        }

        /// <summary>
        /// Maps bin entry (BinAbs) to bin code. BinCodeDropDown_Read rebuilds it from Stocks each
        /// time it runs, and assignStocktakeLine reads it to fill BinCode.
        /// </summary>
        public IDictionary<int, string> BinLocations
        {
            get
            {
                return (Session["binLocations"] != null) ? ((IDictionary<int, string>)Session["binLocations"]) : new Dictionary<int, string>();
            }

            set
            {
                Session["binLocations"] = value;
            }
        }

        /// <summary>
        /// Non-admins whose WmsStocktake flag is exactly "N" are sent to the no-permission page;
        /// admins and any other flag value get through.
        /// </summary>
        public ActionResult Index()
        {
            SessionContext sessionContext = CurrentSession;

            if (sessionContext.IsAdmin == false)
            {
                if (sessionContext.WmsStocktake == "N")
                {
                    return RedirectToAction("NoPermission", "Access");
                }
            }

            SessionContext currentSession = CurrentSession;
            // The warehouse list is cached in the session for Warehouse_Read, which reads this
            // entry back, so Index must run first in the session.
            IList<Warehouse> warehouses = new WarehouseService().GetWarehouses(currentSession);
            Session["warehouse"] = warehouses;
            // Shows the model stashed by UpdateModel, if there is one. TempData keeps it for the
            // next request only, so a later plain load starts with an empty StockTakeView.
            return View(TempData["SavedModel"] as StockTakeView ?? new StockTakeView());
        }

        /// <summary>
        /// Post-redirect-get: the posted model is carried through TempData to Index instead of
        /// being rendered here.
        /// </summary>
        [HttpPost]
        public ActionResult UpdateModel(StockTakeView model)
        {
            TempData["SavedModel"] = model;
            return RedirectToAction("Index", "StockTake");
        }

        /// <summary>
        /// Asks the service, with HTTP DELETE, to drop the document and section from the mirror
        /// cache. A null docEntry or section is sent as an empty string, and the reply is read as a
        /// JSON boolean and passed back to the browser.
        /// </summary>
        public ActionResult RemoveFromMirror(string docEntry, string section)
        {
            SessionContext sessionContext = CurrentSession;
            string connectionString = sessionContext.ConnectionString;
            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "StockTake/RemoveFromMirror?docEntry={0}&section={1}&connectionstring={2}";
            url = string.Format(url, Uri.EscapeDataString(docEntry ?? ""), Uri.EscapeDataString(section ?? ""), Uri.EscapeDataString(connectionString));

            var response = CallApi(url, HTTPAction.DELETE, null);
            var deletedFromMirrorCache = new JavaScriptSerializer().Deserialize<bool>(response);

            return Json(deletedFromMirrorCache);
        }
        
        /// <summary>
        /// Sends a JSON body rather than query parameters. The section is trimmed, so a null
        /// section throws before any call is made, and the override flag travels as the string
        /// "True" or "False".
        /// </summary>
        public ActionResult SendToERP(string id, string section, bool overridecounts)
        {
            SessionContext sessionContext = CurrentSession;
            string connectionString = sessionContext.ConnectionString;
            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "StockTake/GenerateERPRequest";

            var sendToErpRequest = new SendToERPRequest()
                                       {
                                           ConnectionString = connectionString,
                                           DocEntry = id,
                                           Section = section.Trim(),
                                           OverRideCounts = overridecounts.ToString()
            };

            var request = new JavaScriptSerializer().Serialize(sendToErpRequest);
            var response = CallApi(url, HTTPAction.POST, request);
            bool result = new JavaScriptSerializer().Deserialize<bool>(response);

            return Json(result);
        }

        /// <summary>
        /// The date text must match "dd MMM yyyy": a two-digit day, an abbreviated English month
        /// and a four-digit year, separated by single spaces. Anything else makes ParseExact throw.
        /// </summary>
        public ActionResult ManualEntry(string docNum, string section, string date, string warehouse)
        {
            SessionContext sessionContext = CurrentSession;
            string connectionString = sessionContext.ConnectionString;

            var stockTake = new StockTake { Id = docNum, SelectedId = section, Date = DateTime.ParseExact(date, "dd MMM yyyy", CultureInfo.InvariantCulture) };

            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "StockTake/GetAvailableStocks?connectionstring={0}&warehouse={1}";
            url = string.Format(url, Uri.EscapeDataString(connectionString), Uri.EscapeDataString(warehouse ?? ""));

            var availableStocksJson = CallApi(url, HTTPAction.GET, null);

            IList<StockTakeLine> availableStocks = new JavaScriptSerializer().Deserialize<IList<StockTakeLine>>(availableStocksJson);

            // Available stock covers the whole warehouse. Only lines whose DocEntry, turned into
            // text, equals the trimmed docNum are kept; for example, DocEntry 42 matches docNum
            // "42 " but not "042".
            Stocks = availableStocks.Where(x => x.DocEntry + "" == docNum.Trim()).ToList();
            // Takes the first stock take with that Id from the list cached by GetAllStockTake. If
            // none matches, indexing [0] throws, so the list must have been loaded for this
            // warehouse first.
            SelectedStockTake = StockTakes.Where(x => x.Id == docNum.Trim()).ToList()[0];
            SelectedStockTake.SelectedId = section;

            return View(stockTake);
        }

        /// <summary>
        /// Fetches the lines with the same query the grid uses, binds them to the Crystal Reports
        /// template under ~/Report and returns the result as an inline PDF.
        /// </summary>
        public ActionResult GenerateReport(string docNum, string section, string date)
        {
            using (BRABEVAN.MVC.Report.MobilePlusStocktakeVariance report = new BRABEVAN.MVC.Report.MobilePlusStocktakeVariance())
            {
                System.Collections.Generic.IEnumerable<PelvoVia.StockTakeLine> lines = this.getStockTakeLines(docNum, section, date);
                report.Load(Path.Combine(Server.MapPath("~/Report"), "MobilePlusStocktakeVariance.rpt"));
                report.SetDataSource(lines.ToList());
                // Used only for the file name, after the service query has already used the
                // untrimmed section. An empty or null section becomes "all", so docNum 15 with no
                // section gives variance_report_15-all.pdf.
                section = section == null || section == "" ? "all" : section.Trim();
                Stream stream = report.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat);
                this.Response.AddHeader("Content-Disposition", "inline; filename=variance_report_" + docNum + "-" + section + ".pdf");
                return File(stream, "application/pdf");
            }
        }

        /// <summary>
        /// Serves the warehouse list cached by Index to the Kendo widget, applying the widget's
        /// paging, sorting and filtering.
        /// </summary>
        public ActionResult Warehouse_Read([DataSourceRequest]DataSourceRequest request)
        {
            IList<Warehouse> warehouses = (IList<Warehouse>)Session["warehouse"];
            return Json(warehouses.ToDataSourceResult(request, ModelState), JsonRequestBehavior.AllowGet);
        }

        public ActionResult ManualEntry_Read([DataSourceRequest]DataSourceRequest request, StockTake stocktake)
        {
            // The date is turned back into text with the same "dd MMM yyyy" pattern that
            // ManualEntry parses, because the service query takes it as text.
            IEnumerable<StockTakeLine> stocktakeLines = this.getStockTakeLines(stocktake.Id, stocktake.SelectedId, stocktake.Date.ToString("dd MMM yyyy"));
            return Json(stocktakeLines.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        public ActionResult ManualEntry_Update([DataSourceRequest]DataSourceRequest request, StockTakeLine viewModel)
        {
            // Errors on CountDate and Expiry are dropped before validation, so those fields never
            // block a save. If validation still fails, nothing is sent and the grid gets the
            // errors with the line unchanged.
            ModelState.Remove("CountDate");
            ModelState.Remove("Expiry");
            if (ModelState.IsValid)
            {
                SessionContext sessionContext = CurrentSession;
                string connectionString = sessionContext.ConnectionString;

                // Fills in the description, QOH, bin code, document and warehouse from the session
                // stock list before the line is sent.
                assignStocktakeLine(viewModel);

                var url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "StockTake/UpdateStockLine";

                viewModel.ConnectionString = connectionString;
                var serializer = new JavaScriptSerializer();
                var serializedStockTakeLine = serializer.Serialize(viewModel);

                // The service reply is ignored; the grid gets back the enriched line as it was
                // sent.
                CallApi(url, HTTPAction.PUT, serializedStockTakeLine);
            }

            return Json(new[] { viewModel }.ToDataSourceResult(request, ModelState));
        }

        /// <summary>
        /// Deletes by the line's Id, and a null Id is sent as an empty string.
        /// </summary>
        public ActionResult ManualEntry_Destroy([DataSourceRequest]DataSourceRequest request, StockTakeLine viewModel)
        {
            if (ModelState.IsValid)
            {
                System.Diagnostics.Debug.WriteLine("id = " + viewModel.Id);
                SessionContext sessionContext = CurrentSession;
                string connectionString = sessionContext.ConnectionString;

                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "StockTake/DeleteStockLine?stocktakeId={0}&connectionString={1}";
                url = string.Format(url, Uri.EscapeDataString(viewModel.Id ?? ""), Uri.EscapeDataString(connectionString));

                CallApi(url, HTTPAction.DELETE, null);
            }

            return Json(new[] { viewModel }.ToDataSourceResult(request, ModelState));
        }

        public ActionResult ManualEntry_Create([DataSourceRequest]DataSourceRequest request, StockTakeLine viewModel)
        {
            // SectionID is also exempt here, because assignStocktakeLine falls back to the
            // selected stock take's section when it is null.
            ModelState.Remove("SectionID");
            ModelState.Remove("CountDate");
            ModelState.Remove("Expiry");
            if (ModelState.IsValid)
            {
                SessionContext sessionContext = CurrentSession;
                string connectionString = sessionContext.ConnectionString;

                assignStocktakeLine(viewModel);

                var url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "StockTake/CreateStockLine/";

                // The new GUID becomes the line Id, which Destroy later sends back. LineNum is
                // drawn from 0 to 99 by the shared Random.
                viewModel.Id = Guid.NewGuid().ToString();
                viewModel.LineNum = random.Next(100);
                viewModel.ConnectionString = connectionString;
                
                var serializer = new JavaScriptSerializer();
                var serializedStockTakeLine = serializer.Serialize(viewModel);

                CallApi(url, HTTPAction.POST, serializedStockTakeLine);
            }

            return Json(new[] { viewModel }.ToDataSourceResult(request, ModelState));
        }

        /// <summary>
        /// Loads the stock-take list for one warehouse and caches it in StockTakes for ManualEntry.
        /// With no warehouse, nothing is fetched and null is returned, which MVC sends as an empty
        /// response.
        /// </summary>
        public ActionResult GetAllStockTake([DataSourceRequest]DataSourceRequest request, string warehouse)
        {
            if (warehouse != null)
            {
                SessionContext sessionContext = CurrentSession;
                string connectionString = sessionContext.ConnectionString;
                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "StockTake/GetStockTake?connectionstring={0}&warehouse={1}";
                url = string.Format(url, Uri.EscapeDataString(connectionString), Uri.EscapeDataString(warehouse ?? ""));

                string strContent = CallApi(url, HTTPAction.GET, null);
                
                IEnumerable<StockTake> stockTakes = new JavaScriptSerializer().Deserialize<IEnumerable<StockTake>>(strContent);

                StockTakes = stockTakes.ToList();

                return Json(stockTakes.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            } else return null;
        }

        public ActionResult GetSessionIds([DataSourceRequest]DataSourceRequest request, List<string> values)
        {
            // Turns each posted value into a pair whose Value and Text are the same, so "A"
            // becomes { Value = "A", Text = "A" }.
            var ids = values.Select(v => new { Value = v, Text = v });
            return Json(ids, JsonRequestBehavior.AllowGet);
        }

        public ActionResult ItemCodeDropDown_Read([DataSourceRequest]DataSourceRequest request)
        {
            // Returns the whole session stock list set by ManualEntry, without filtering.
            return Json(Stocks, JsonRequestBehavior.AllowGet);
        }

        public ActionResult SectionDropDown_Read([DataSourceRequest]DataSourceRequest request)
        {
            IList sections = new List<object>();
            // Lists the sections of the stock take chosen in ManualEntry, trimmed for both value
            // and label.
            foreach (string section in SelectedStockTake.Sections)
            {
                sections.Add(new { Value = section.Trim(), Text = section.Trim() });
            }

            return Json(sections, JsonRequestBehavior.AllowGet);
        }

        public ActionResult BinCodeDropDown_Read([DataSourceRequest]DataSourceRequest request, string value)
        {
            // Groups by the (BinAbs, BinCode) pair and keys the map by BinAbs, so lines sharing a
            // pair count once. If one BinAbs appeared with two different codes, ToDictionary would
            // throw on the duplicate key. The map is saved to the session for assignStocktakeLine.
            BinLocations = Stocks.GroupBy(x => new { x.BinAbs, x.BinCode })
                           .ToDictionary(group => group.Key.BinAbs, group => group.Key.BinCode);

            IList binLocations = new List<object>();
            foreach (KeyValuePair<int, string> binLocation in BinLocations)
            {
                binLocations.Add(new { Value = binLocation.Key, Text = binLocation.Value });
            }

            ActionResult result = Json(binLocations, JsonRequestBehavior.AllowGet);
            return result;
        }

        /// <summary>
        /// Shared by the report and the grid read: all four parameters go in the query string,
        /// nulls are sent as empty strings, and the JSON reply is read as stock-take lines.
        /// </summary>
        private IEnumerable<StockTakeLine> getStockTakeLines(string docNum, string section, string date)
        {
            SessionContext sessionContext = CurrentSession;
            string connectionString = sessionContext.ConnectionString;
            string url = string.Format(
                ConfigurationManager.AppSettings["BaseServiceUrl"] + "StockTake/GetStockTakeLines?connectionstring={0}&docnum={1}&section={2}&date={3}",
                Uri.EscapeDataString(connectionString), Uri.EscapeDataString(docNum ?? ""), Uri.EscapeDataString(section ?? ""), Uri.EscapeDataString(date ?? ""));

            var strContent = CallApi(url, HTTPAction.GET, null);

            IEnumerable<StockTakeLine> lines = new JavaScriptSerializer().Deserialize<IEnumerable<StockTakeLine>>(strContent);
            return lines;
        }

        /// <summary>
        /// Looks up the item in the session stock list. If it already has a line in the chosen bin,
        /// that line supplies the details and its QOH is copied. Otherwise the item's first line
        /// supplies the details and QOH is set to 0; for example, an item held in bins 3 and 7 but
        /// counted in bin 9 takes its details from the first line and gets QOH 0. An item code
        /// absent from Stocks makes the [0] lookup throw, and a BinAbs missing from BinLocations
        /// throws on the indexer.
        /// </summary>
        private void assignStocktakeLine(StockTakeLine viewModel)
        {
            StockTakeLine stkTakeLine = null;

            IEnumerable<StockTakeLine> itemStockTakeLines = Stocks.Where(s => s.ItemCode == viewModel.ItemCode);
            if (itemStockTakeLines.Where(s => s.BinAbs == viewModel.BinAbs).ToList().Count > 0)
            {
                stkTakeLine = itemStockTakeLines.Where(s => s.BinAbs == viewModel.BinAbs).ToList()[0];
                viewModel.QOH = stkTakeLine.QOH;
            }
            else
            {
                stkTakeLine = itemStockTakeLines.ToList()[0];
                viewModel.QOH = 0;
            }

            viewModel.Description = stkTakeLine.Description;
            viewModel.BinCode = BinLocations[viewModel.BinAbs];
            viewModel.DocEntry = stkTakeLine.DocEntry;
            viewModel.WhsCode = stkTakeLine.WhsCode;

            // Create exempts SectionID from validation, so a line sent without a section takes the
            // section picked in ManualEntry.
            if (viewModel.SectionID == null)
            {
                viewModel.SectionID = this.SelectedStockTake.SelectedId;
            }
        }
    }
}
