/*
 * Drives a mobile picking screen, where pick lines are loaded per pick, picked quantities are
 * assigned to bins by grid edits or barcode scans, and the result is parked or sent on through
 * OrderService. All working state lives in the ASP.NET session, so requests from the same user
 * share it. PickLines must run first: it sets SelectedPicked and fills PickLinesDictionary, whose
 * keys are the pick lines and whose values are their bin lists, loaded lazily. The grid, scanner,
 * undo, check and send actions then read and mutate that dictionary in place, and SavedPickLines
 * keeps it per pick id so a revisited pick resumes where it stopped.
 */
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using BRABEVAN.MVC.Models.Param;
using BRABEVAN.MVC.Service;
using BRABEVAN.MVC.Util;
using PelvoVia;
using PelvoVia.DataTransfer;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.Script.Serialization;

namespace BRABEVAN.MVC.Controllers
{
    public class SBO4Controller : AbstractController
    {
        /// <summary>
        /// Session-backed flag for the order list; a missing session value reads as false.
        /// </summary>
        public bool ShowPark
        {
            get
            {
                if (Session["ShowPark"] == null)
                    return false;
                else
                    return (bool)Session["ShowPark"];
            }
            set
            {
                Session["ShowPark"] = value;
            }
        }

        /// <summary>
        /// Maps each pick id to its working line dictionary, so leaving and reopening a pick keeps
        /// its edits. The getter returns a fresh, unstored dictionary when the session slot is
        /// empty, so changes only persist after the setter runs.
        /// </summary>
        public IDictionary<String, IDictionary<PickLineDetail, List<PelvoVia.PickedLineByBin>>> SavedPickLines
        {
            get
            {
                if (Session["SavedPickLines"] == null)
                    return new Dictionary<String, IDictionary<PickLineDetail, List<PelvoVia.PickedLineByBin>>>();
                else
                    return (IDictionary<String, IDictionary<PickLineDetail, List<PelvoVia.PickedLineByBin>>>)Session["SavedPickLines"];
            }
            set
            {
                Session["SavedPickLines"] = value;
            }
        }

        /// <summary>
        /// Working dictionary for the current pick; a null value means that line's bin rows have
        /// not been fetched yet. Like the other getters, it only returns the stored object once a
        /// value has been assigned.
        /// </summary>
        public IDictionary<PickLineDetail, List<PelvoVia.PickedLineByBin>> PickLinesDictionary
        {
            get
            {
                if (Session["PickLines"] == null)
                    return new Dictionary<PickLineDetail, List<PelvoVia.PickedLineByBin>>();
                else
                    return (IDictionary<PickLineDetail, List<PelvoVia.PickedLineByBin>>)Session["PickLines"];
            }
            set
            {
                Session["PickLines"] = value;
            }
        }

        /// <summary>
        /// Undo snapshot for the current pick; the session key includes SelectedPicked, so each
        /// pick keeps its own snapshot and SelectedPicked must be set before use.
        /// </summary>
        public IDictionary<PickLineDetail, List<PelvoVia.PickedLineByBin>> PrevPickLinesDictionary
        {
            get
            {
                if (Session["PrevPickLinesDictionary" + SelectedPicked] == null)
                    return new Dictionary<PickLineDetail, List<PelvoVia.PickedLineByBin>>();
                else
                    return (IDictionary<PickLineDetail, List<PelvoVia.PickedLineByBin>>)Session["PrevPickLinesDictionary" + SelectedPicked];
            }
            set
            {
                Session["PrevPickLinesDictionary" + SelectedPicked] = value;
            }
        }

        /// <summary>
        /// Unfiltered order list from the last mobile read, which GetPickDetail searches.
        /// </summary>
        public IList<PickLine> PickedOrders
        {
            get
            {
                if (Session["PickedOrders"] == null)
                    return new List<PickLine>();
                else
                    return (IList<PickLine>)Session["PickedOrders"];
            }
            set
            {
                Session["PickedOrders"] = value;
            }
        }

        public String SelectedWarehouse
        {
            get
            {
                return (String)Session["PickWarehouse"];
            }
            set
            {
                Session["PickWarehouse"] = value;
            }
        }

        public String SelectedPicked
        {
            get
            {
                return (String)Session["SelectedPicked"];
            }
            set
            {
                Session["SelectedPicked"] = value;
            }
        }

        public ActionResult Index()
        {
            ViewBag.ShowMenuMobile = true;
            return View();
        }

        /// <summary>
        /// Opens a pick: the first visit loads its lines, while later visits reuse the dictionary
        /// saved under pickId.
        /// </summary>
        public ActionResult PickLines(string pickId)
        {
            ViewBag.ShowMenuMobile = false;
            SelectedPicked = pickId;

            if (!SavedPickLines.ContainsKey(pickId))
            {
                // Assigning first stores the new dictionary in the session, so the Add calls below
                // land in the stored object rather than in a throwaway one.
                PickLinesDictionary = new Dictionary<PickLineDetail, List<PelvoVia.PickedLineByBin>>();

                IList<PickLineDetail> pickLines = new OrderService().GetPickLinesById(CurrentSession, SelectedPicked);

                foreach (PickLineDetail line in pickLines)
                {
                    // Null marks the bin rows as not loaded; HierarchyBinding_Bin,
                    // UpdateThroughScanner and SendToERP fill them on demand.
                    PickLinesDictionary.Add(line, null);
                }

                // An empty result may be the getter's unsaved default, so a new dictionary is
                // stored before the indexer write below.
                if (SavedPickLines.Count == 0)
                    SavedPickLines = new Dictionary<String, IDictionary<PickLineDetail, List<PelvoVia.PickedLineByBin>>>();
                SavedPickLines[SelectedPicked] = PickLinesDictionary;
                // Snapshot for UndoPickedLines: the keys are cloned, so later edits to PickQtty on
                // the live keys leave the snapshot unchanged.
                PrevPickLinesDictionary = PickLinesDictionary.ToDictionary(entry => (PickLineDetail)entry.Key.Clone(),
                                       entry => entry.Value == null ? null : entry.Value.ToList());
            }
            else
            {
                PickLinesDictionary = SavedPickLines[SelectedPicked];
            }
            SystemParams parameters = new SystemParameterService().GetParameters(CurrentSession);
            return View(new PickLinesParam
            {
                sbo = pickId,
                periodAllowed = parameters[SystemParamsType.UnderChecker],
            });
        }

        public ActionResult PickLine_Read()
        {
            ICollection<PickLineDetail> pickLines = PickLinesDictionary.Keys;
            return this.Jsonp(pickLines, "callback");
        }

        /// <summary>
        /// Applies the grid's picked quantities and stops at the first model whose PickQtty exceeds
        /// its RelQtty. Models with no matching line are skipped.
        /// </summary>
        public ActionResult PickLine_Update()
        {
            var models = this.DeserializeObject<IList<PickLineDetail>>("models");

            foreach (var model in models)
            {
                if (model.PickQtty > model.RelQtty)
                {
                    return this.Jsonp(new { error = "You have picked qty more than required." }, "callback");
                }

                // Matches on PickEntry, so of two lines sharing a stock code the edited one is
                // updated.
                var line = PickLinesDictionary.Keys
                   .Where(s => s.PickEntry == model.PickEntry).FirstOrDefault();

                if (line != null)
                {
                    line.PickQtty = model.PickQtty;
                }
            }

            return this.Jsonp(models, "callback");
        }

        /// <summary>
        /// The warehouse is resolved in order: an explicit argument wins and is saved; otherwise
        /// the session value is used; if both are empty, the first warehouse from WarehouseService
        /// is stored.
        /// </summary>
        public ActionResult PickLine_MobileRead([DataSourceRequest] DataSourceRequest request, String warehouse)
        {
            if (warehouse == null && (SelectedWarehouse == null || SelectedWarehouse == ""))
            {
                IList<Warehouse> warehouses = new WarehouseService().GetWarehouses(CurrentSession);
                if (warehouses.Count > 0)
                {
                    SelectedWarehouse = warehouses[0].WHCode;
                }
            }
            if (warehouse == null)
                warehouse = SelectedWarehouse;
            else
                SelectedWarehouse = warehouse;

            IList<PickLine> pickLines = new OrderService().GetPickLines(CurrentSession, warehouse);
            // The full list is saved before the ShowPark filter, so GetPickDetail can find orders
            // the grid is hiding.
            PickedOrders = pickLines;
            if (ShowPark)
            {
                // Keeps only lines whose PickStatus is "2" while the flag set by UpdateStatus is
                // on.
                pickLines = pickLines.Where(s => s.PickStatus == "2").ToList();
            }
            return Json(pickLines.ToDataSourceResult(request)); ;
        }

        /// <summary>
        /// Reads the child grid's bin rows for one pick line. Only the first nested filter is used,
        /// and it must be on PickEntry.
        /// </summary>
        public ActionResult HierarchyBinding_Bin()
        {
            var filter = this.DeserializeObject<DataFilter>("filter");

            filter = filter.Filters[0];
            if (filter.Field == "PickEntry")
            {
                String pickEntry = filter.Value.ToString();

                var pickLine = PickLinesDictionary.Keys.Where(s => s.PickEntry.ToString() == pickEntry).FirstOrDefault();
                if (pickLine != null)
                {
                    if (PickLinesDictionary[pickLine] == null)
                    {
                        // Fetched once and cached in the dictionary, so bin edits made later
                        // survive re-expanding the row.
                        PickLinesDictionary[pickLine] = new OrderService().GetPickedLindsWithBin(CurrentSession, SelectedPicked, int.Parse(pickEntry)).ToList();
                    }

                    return this.Jsonp(PickLinesDictionary[pickLine], "callback");
                }
            }

            return this.Jsonp(new { error = "Please check internet connection" }, "callback");
        }

        /// <summary>
        /// Validates every bin edit before applying any, so a rejected request leaves the
        /// quantities unchanged. All models are taken to belong to the line of models[0], and that
        /// line's bins must already be loaded, or First throws.
        /// </summary>
        public ActionResult HierarchyBin_Update()
        {
            var models = this.DeserializeObject<IList<PelvoVia.PickedLineByBin>>("models");
            var line = PickLinesDictionary.Keys.Where(s => s.PickEntry == models[0].PickEntry).FirstOrDefault();
            decimal relQty = line.RelQtty, pickQtty = line.PickQtty, diffQty = 0;
            foreach (var lineToUpdate in models)
            {
                // Sums new minus cached quantity per bin. Example: RelQtty 10, PickQtty 4, bin A
                // cached at 2 and sent as 5 gives diffQty 3, so PickQtty becomes 7 and the edit is
                // accepted.
                diffQty += lineToUpdate.Qty.GetValueOrDefault() - PickLinesDictionary[line].Where(s => s.BinCode == lineToUpdate.BinCode).First().Qty.GetValueOrDefault();
                // The stock check applies only when both Qty and QtyAvailable have values.
                if (lineToUpdate.Qty > lineToUpdate.QtyAvailable && lineToUpdate.Qty != null && lineToUpdate.QtyAvailable != null)
                {
                    return this.Jsonp(new { error = "There are not enough stocks." }, "callback");
                }
            }
            pickQtty += diffQty;
            if (pickQtty > relQty)
            {
                return this.Jsonp(new { error = "You have picked qty more than required." }, "callback");
            }
            foreach (var lineToUpdate in models)
            {
                var binLine = PickLinesDictionary[line].Where(s => s.BinCode == lineToUpdate.BinCode).FirstOrDefault();

                binLine.Qty = lineToUpdate.Qty;
            }
            // The line total moves by the difference, so it stays equal to the sum of its bin
            // quantities.
            line.PickQtty = pickQtty;
            return this.Jsonp(models, "callback");
        }

        /// <summary>
        /// Returns the serial for serial-tracked items, else the batch for batch-tracked ones, else
        /// an empty string; null when the barcode has no record.
        /// </summary>
        [HttpPost]
        public ActionResult CheckBatchSerial(string bin, string barcode)
        {
            tAPI_BatchSerials batch_serial = new StockService().GetBatchSerialByBarcode(CurrentSession, bin, barcode, SelectedWarehouse);
            if (batch_serial == null)
            {
                return Json(null);
            }
            else
            {
                String result = "";
                if (batch_serial.SerialTracked.ToUpper() == "Y")
                {
                    result = batch_serial.Serial;
                }
                else if (batch_serial.BatchTracked.ToUpper() == "Y")
                {
                    result = batch_serial.Batch;
                }

                return Json(result);
            }
        }

        [HttpPost]
        public ActionResult UpdateStatus(bool showPark)
        {
            ShowPark = showPark;
            return Json(true);
        }

        [HttpPost]
        public ActionResult UndoPickedLines()
        {
            // Restores from freshly cloned keys and copied lists, so the snapshot itself is never
            // aliased and can be restored again.
            PickLinesDictionary = PrevPickLinesDictionary.ToDictionary(entry => (PickLineDetail)entry.Key.Clone(),
                                        entry => entry.Value == null ? null : entry.Value.ToList());
            // Written back so that reopening the pick shows the restored state rather than the
            // edited one.
            SavedPickLines[SelectedPicked] = PickLinesDictionary;
            return Json(true);
        }

        [HttpPost]
        public ActionResult ParkOrder()
        {
            // Only bin lists already loaded are sent; lines never expanded or scanned contribute
            // nothing here, unlike SendToERP.
            IList<PelvoVia.PickedLineByBin> allPickedLines = new List<PelvoVia.PickedLineByBin>();
            foreach (PickLineDetail line in PickLinesDictionary.Keys)
            {
                if (PickLinesDictionary[line] != null)
                {
                    allPickedLines.AddRange(PickLinesDictionary[line]);
                }
            }

            bool result = new OrderService().UpdatePickedOrderStatus(CurrentSession, PickOrderStatus.ParkOrder, allPickedLines, SelectedPicked);
            return Json(result);
        }

        /// <summary>
        /// Each scan picks exactly one unit of the item into the given bin. Results are JSON
        /// strings: "true" on success, otherwise a message for the user.
        /// </summary>
        [HttpPost]
        public ActionResult UpdateThroughScanner(string bin, string barcode)
        {
            int qty = 1;
            StockItem item = new StockService().GetItemByBarcode(CurrentSession, barcode);

            if (item.InventoryId != null)
            {
                String stockCode = item.InventoryId;
                // Matches the stock code trimmed and case-insensitively; if several lines share
                // it, the first key wins.
                var line = PickLinesDictionary.Keys.Where(s => s.STOCKCODE.Trim().ToLower() == stockCode.Trim().ToLower()).FirstOrDefault();
                

                if (line != null)
                {
                    if (PickLinesDictionary[line] == null)
                    {
                        PickLinesDictionary[line] = new OrderService().GetPickedLindsWithBin(CurrentSession, "" + line.PickID, line.PickEntry).ToList();
                    }

                    var pickedLine = PickLinesDictionary[line].Where(s => s.BinCode == bin).FirstOrDefault();
                    if (pickedLine != null)
                    {
                        // The bin limit is checked before the line limit. With lifted nullable
                        // comparison, a null Qty or QtyAvailable makes this false, so the scan is
                        // not rejected here.
                        if (pickedLine.Qty + qty > pickedLine.QtyAvailable)
                        {
                            return Json("There is not enough stocks for " + stockCode + " in " + bin);
                        }

                        decimal? pickedQtty = PickLinesDictionary[line].Where(s => s.BinCode == bin).Sum(s => s.Qty);
                        // Example: with RelQtty 10, a line at PickQtty 9 accepts one scan and
                        // reaches 10, and the next scan is refused.
                        if (line.PickQtty + 1 > line.RelQtty)
                        {
                            return Json("You have overpicked for " + stockCode);
                        }

                        // The bin and line totals grow together, keeping PickQtty equal to the sum
                        // of its bins.
                        pickedLine.Qty++;
                        line.PickQtty++;
                        return Json("true");
                    }
                    else
                    {
                        return Json("The bin code " + bin + " does not exist for " + stockCode);
                    }
                }
                else
                {
                    return Json("The stockcode " + stockCode + " does not exist in this order.");
                }
            }
            else
            {
                return Json("The barcode " + barcode + " does not exist in the database.");
            }
        }

        [HttpPost]
        public ActionResult SaveWarehouseToSession(string warehouse)
        {
            SelectedWarehouse = warehouse;
            return Json(true);
        }

        [HttpPost]
        public ActionResult GetPickDetail(string pickId)
        {
            // Compares SaleID as text against pickId and returns the matches as a serialized JSON
            // string inside the JSON result.
            return Json(new JavaScriptSerializer().Serialize(PickedOrders.Where(p => p.SaleID.ToString() == pickId)));
        }

        /// <summary>
        /// True only if every line's PickQtty equals its RelQtty, both under- and over-picking
        /// count as incomplete, and an empty pick returns true.
        /// </summary>
        [HttpPost]
        public ActionResult CheckComplete()
        {
            bool allLinesPicked = true;
            foreach (PickLineDetail line in PickLinesDictionary.Keys)
            {
                allLinesPicked &= (line.PickQtty == line.RelQtty);
            }

            return Json(allLinesPicked);
        }

        [HttpPost]
        public ActionResult SendToERP()
        {
            IList<PelvoVia.PickedLineByBin> allPickedLines = new List<PelvoVia.PickedLineByBin>();
            try
            {
                // Uses indexes rather than foreach because assigning values inside the loop would
                // change the dictionary while its Keys were being enumerated.
                for (int i = 0; i < PickLinesDictionary.Keys.Count; i++)
                {
                    PickLineDetail line = PickLinesDictionary.Keys.ElementAt(i);
                    // Unlike ParkOrder, lines that were never loaded are fetched here, so every
                    // line's bins are sent.
                    if (PickLinesDictionary[line] == null)
                    {
                        PickLinesDictionary[line] = new OrderService().GetPickedLindsWithBin(CurrentSession, SelectedPicked, line.PickEntry);
                    }
                    allPickedLines.AddRange(PickLinesDictionary[line]);
                }
                var result = new OrderService().SendPickedOrderToERP(CurrentSession, allPickedLines, SelectedPicked);

                return Json(result);
            }
            catch (Exception e)
            {
                // The message is logged and rethrown with the method name, so the caller sees a
                // generic Exception and not the original type.
                Debug.WriteLine(MethodBase.GetCurrentMethod().ToString() + ": " + e.Message);
                throw new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + e.Message);
            }
        }
    }
}
