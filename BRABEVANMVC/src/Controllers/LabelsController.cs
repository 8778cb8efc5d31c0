/*
 * Serves the label-printing pages of an ASP.NET MVC site: it checks access, fills the ad hoc
 * printing and configuration forms, and answers the JSON lookups that populate their drop-downs
 * and item grid. The posted ad hoc form carries the selected grid rows as one delimited string.
 * The POST action parses that string into GridDataItem objects and, per row, either sends SSCC
 * labels or loads the item's data set through MirrorDbApi and prints it. Configuration changes go
 * the other way. The posted form becomes a MySettings object, and each setting is written by key
 * through the web service named in the BaseServiceUrl app setting.
 */
using BRABEVAN.Api;
using BRABEVAN.MVC.Models;
using BRABEVAN.MVC.Models.ViewModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Mvc;
using System.Configuration;
using Kendo.Mvc.UI;
using System.Linq;
using Kendo.Mvc.Extensions;
using BRABEVAN.DataAccess;
using System.Web.Script.Serialization;
using PelvoVia;
using System.IO;

namespace BRABEVAN.MVC.Controllers
{
    /// <summary>
    /// Controller for the label screens. Every data lookup and print call goes through the single
    /// MirrorDbApi instance held below. Configuration is saved over HTTP with CallApi rather than
    /// through that instance.
    /// </summary>
    public class LabelsController : AbstractController
    {
        /// <summary>
        /// Created with each controller object and shared by all actions that object handles, so
        /// the lookups and the print calls of one request use the same API instance.
        /// </summary>
        private MirrorDbApi _mirrorDbApi = new MirrorDbApi();

        #region MVC Actions

        public ActionResult Index()
        {
            SessionContext _sessionContext = CurrentSession;
            // Admins always reach the page. A non-admin is turned away only when the session's
            // WmsLabels flag is exactly "N"; any other value, including null, lets them in.
            if (!_sessionContext.IsAdmin)
            {
                if (_sessionContext.WmsLabels == "N")
                {
                    return RedirectToAction("NoPermission", "Access");
                }
            }

            return View();
        }

        public ActionResult AdhocPrinting()
        {
            AdhocPrintingView view = new AdhocPrintingView();
            // bool.Parse throws when the app setting is missing or is not "true"/"false"
            // (case-insensitive), so this key must exist in the configuration for the page to
            // load.
            bool bgbPrintSSCCForAdhocLabels = bool.Parse(ConfigurationManager.AppSettings["gbPrintSSCCForAdhocLabels"]);
            view.CategoryId = 0;

            view.CategoryId = 0;
            view.PrintCount = 1;
            view.NumberOfLabels = 1;

            // The view's checkbox is visible only when the session's ERP system is "SAPB1".
            view.CheckboxVisibility = fSetConfigOptions();
            // SSCC printing is preselected only when the app setting enables it. Otherwise the
            // flag keeps whatever default AdhocPrintingView gives it.
            if (bgbPrintSSCCForAdhocLabels == true)
            {
                view.ChkPrintSSCCLabel = true;
            }
            return View(view);
        }
        /// <summary>
        /// Maps the session's ERPSystem to a visibility flag: "SAPB1" gives true and every other
        /// value, null included, gives false.
        /// </summary>
        private bool fSetConfigOptions()
        {
            SessionContext _sessionContext = CurrentSession;
            switch (_sessionContext.ERPSystem)
            {
                case "SAPB1":
                    return true;

                default:
                    return false;

            }
        }

        [HttpPost]
        public ActionResult AdhocPrinting(AdhocPrintingView view)
        {
            DataSet dsItem = new DataSet();
            // Both switches are read with bool.Parse before the try block, so a missing or
            // malformed key throws out of the action instead of returning the view.
            bool bgbPrintBatchOrSerialForLabels = bool.Parse(ConfigurationManager.AppSettings["gbPrintBatchOrSerialForLabels"]);
            bool bgbAdHocDataManualEntryStockItems = bool.Parse(ConfigurationManager.AppSettings["gbAdHocDataManualEntryStockItems"]);

            #region Traditional Print
            try
            {
                // With no grid records reported, none of the printing runs and the action answers
                // "noGridSelectedItem".
                if (view.TotalGridRecord > 0)
                {
                    List<GridDataItem> gridDataItems = new List<GridDataItem>();
                    // GridDataItem holds rows separated by "$##$" and fields separated by "#$$#",
                    // in the order item number, name, quantity on hand, sell price. For example
                    // "A1#$$#Widget#$$#5#$$#2.50$##$B2#$$#Bolt#$$#0#$$#1$##$" yields rows A1 (QOH
                    // 5) and B2 (QOH 0). A row with fewer than four fields or a non-decimal number
                    // throws, and the outer catch returns the view.
                    if (!string.IsNullOrEmpty(view.GridDataItem))
                    {
                        // TrimEnd with a character array strips any trailing run of '$' and '#'
                        // characters, not just one exact separator, so the final separator is
                        // removed before splitting.
                        view.GridDataItem = view.GridDataItem.TrimEnd("$##$".ToCharArray());
                        string[] sGridItems = view.GridDataItem.Split(new string[] { "$##$" }, StringSplitOptions.None);
                        foreach (string itm in sGridItems)
                        {
                            string[] sGridItem = itm.Split(new string[] { "#$$#" }, StringSplitOptions.None);
                            GridDataItem gridDataItem = new GridDataItem();
                            gridDataItem.GridItemNumber = sGridItem[0];
                            gridDataItem.GridItemName = sGridItem[1];
                            gridDataItem.GridQOH = decimal.Parse(sGridItem[2]);
                            gridDataItem.GridSell = decimal.Parse(sGridItem[3]);
                            gridDataItems.Add(gridDataItem);
                        }
                    }
                    // SSCC path: each selected item is printed with the same quantities, batch or
                    // serial number and expiry that the view supplies, not with the row's own
                    // quantity on hand.
                    if (view.ChkPrintSSCCLabel == true)
                    {
                        string errMsg = "";
                        string strERPCode = "";
                        string strERPDesc = "";
                        bool rslt = false;
                        int qty = 1;
                        double decQuantityOrWeight = 1;
                        string sBatchOrSeriel = "";
                        string sExpDate = "01/01/1900";
                        foreach (GridDataItem dr in gridDataItems)
                        {
                            // Per-item values are reset at the top of each pass and then
                            // overwritten from the view.
                            rslt = false;
                            qty = 1;
                            decQuantityOrWeight = 1;
                            sBatchOrSeriel = "";
                            sExpDate = "01/01/1900";
                            view.sItemCode = dr.GridItemNumber;
                            // The cancel flag is checked before each item, so a cancelled request
                            // returns the view before any SSCC label is sent.
                            if (view.bCancelSSCCPrinting)
                            {
                                return View(view);
                            }

                            qty = view.sSSCCLabelQty;
                            decQuantityOrWeight = view.sSSCCBatchQty;
                            sBatchOrSeriel = view.sSSCCBatchSerialNo;
                            sExpDate = view.sSSCCBatchExpiryDate;
                            rslt = _mirrorDbApi.fPrintSSCCLabels(dr.GridItemNumber, decQuantityOrWeight, sBatchOrSeriel, sExpDate, view.Printer, view.LabelFormat, qty, ref errMsg);
                            // Stops at the first failed item and returns the view. Items already
                            // sent stay printed, and errMsg is filled by the API but not passed
                            // back.
                            if (!rslt)
                            {
                                return View(view);
                            }
                        }
                        // rslt holds the outcome of the last item only. With an empty item list it
                        // stays false, and control falls through to "noGridSelectedItem".
                        if (rslt)
                        {
                            return Json("ok", JsonRequestBehavior.AllowGet);
                        }
                    }
                    else
                    {
                        bool bIsreplenuoIt = false;
                        bool bitemhas_bn = false;
                        bool bitemhas_sn = false;
                        bool bPrinted = false;
                        // With batch/serial printing enabled, only the last selected row is
                        // checked. Its HAS_BN and HAS_SN columns set the batch and serial flags
                        // when the value is exactly "Y".
                        if (bgbPrintBatchOrSerialForLabels == true)
                        {
                            if (gridDataItems.Count > 0)
                            {
                                GridDataItem OnlyOnedr = gridDataItems[gridDataItems.Count - 1];
                                if (OnlyOnedr != null)
                                {
                                    string sItemCode = OnlyOnedr.GridItemNumber;
                                    string Des = OnlyOnedr.GridItemName;
                                    DataTable dtItemBatchOrSerial = _mirrorDbApi.ExecuteDataTable("Labels4CheckBatchorSerial", sItemCode);
                                    if (dtItemBatchOrSerial != null)
                                    {
                                        if (dtItemBatchOrSerial.Rows.Count > 0)
                                        {
                                            DataRow dr = dtItemBatchOrSerial.Rows[0];
                                            // DataRow indexers return DBNull rather than null for
                                            // database nulls, and DBNull.ToString() gives "", so a
                                            // null column here leaves its flag false.
                                            if (dr["HAS_BN"] != null)
                                            {
                                                if (dr["HAS_BN"].ToString() == "Y")
                                                    bitemhas_bn = true;
                                            }

                                            if (dr["HAS_SN"] != null)
                                            {
                                                if (dr["HAS_SN"].ToString() == "Y")
                                                    bitemhas_sn = true;
                                            }
                                        }
                                    }
                                }
                                if (bIsreplenuoIt == true)
                                {
                                    return View(view);
                                }
                            }
                        }
                        // Standard path: each selected item's full data set is fetched again from
                        // MirrorDbApi by item number and printed separately.
                        foreach (GridDataItem dr in gridDataItems)
                        {
                            dsItem = _mirrorDbApi.GetAllItems(dr.GridItemNumber);
                            // When manual entry is enabled, the two free-text values from the view
                            // are added to the first row of the item's first table, so the label
                            // format can use them.
                            if (bgbAdHocDataManualEntryStockItems == true)
                            {
                                int iqty = 2;
                  
                                string manualentryfield1 = "";
                                string manualentryfield2 = "";
                                bool bcancelpritingfrmanual = false;
                                manualentryfield1 = view.manualentryfield1;
                                manualentryfield2 = view.manualentryfield2;
                                bcancelpritingfrmanual = view.bcancelpritingfrmanual;
                                // A cancel request returns the view before the current item
                                // prints. Items printed in earlier passes are not undone.
                                if (bcancelpritingfrmanual == true)
                                {
                                    return View(view);
                                }
                                if (dsItem != null)
                                {
                                    if (dsItem.Tables.Count > 0)
                                    {
                                        if (dsItem.Tables[0].Rows.Count > 0)
                                        {
                                            try
                                            {
                                                // fAddFieldtoDS swallows the exception raised when
                                                // the column already exists, so calling it on a
                                                // table that already has these columns still lets
                                                // the assignments below succeed.
                                                fAddFieldtoDS(dsItem.Tables[0], "ManualEntryField1", "System.String", false, false);
                                                fAddFieldtoDS(dsItem.Tables[0], "ManualEntryField2", "System.String", false, false);
                                                dsItem.Tables[0].Rows[0]["ManualEntryField1"] = manualentryfield1;
                                                dsItem.Tables[0].Rows[0]["ManualEntryField2"] = manualentryfield2;
                                                // Marks the new values as unchanged rows, so the
                                                // data set handed to the printer carries no pending
                                                // edits.
                                                dsItem.AcceptChanges();
                                            }
                                            catch (Exception Ex)
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                            // NumberOfLabels == 1 prints PrintCount copies of every item. Any
                            // other value prints one label per unit on hand, with the decimal QOH
                            // truncated. For example, QOH 3.7 prints "3" labels, while QOH 0.9 or
                            // a negative QOH truncates to 0 or less and the item is skipped.
                            if (view.NumberOfLabels == 1)
                            {
                                string errMsg = "";
                                _mirrorDbApi.PrintAllLabels(dsItem, view.Printer, view.LabelFormat, view.PrintCount.ToString());
                                bPrinted = true;
                            }
                            else
                            {
                                if ((int)dr.GridQOH > 0)
                                {
                                    _mirrorDbApi.PrintAllLabels(dsItem, view.Printer, view.LabelFormat, ((int)dr.GridQOH).ToString());
                                    bPrinted = true;
                                }
                            }
                        }
                        // bPrinted stays false when every item was skipped for stock, and the
                        // action then answers "noGridSelectedItem" instead of "ok".
                        if (bPrinted)
                        {
                            return Json("ok", JsonRequestBehavior.AllowGet);
                        }
                    }
                }
                return Json("noGridSelectedItem", JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return View(view);
            }
            #endregion Traditional Print
        }

        /// <summary>
        /// Adds a column to dsTab with the CLR type named by sType, such as "System.String". Any
        /// failure leaves the table unchanged without an error reaching the caller, for example a
        /// duplicate column name, a type name Type.GetType cannot resolve, or a Unique constraint
        /// the existing rows break.
        /// </summary>
        public void fAddFieldtoDS(DataTable dsTab, string sName, string sType, bool bReadOnly, bool bUnique)
        {
            // Declared dynamic, so the property assignments bind at run time. Any binding error is
            // caught together with the others below.
            dynamic dsName = new DataColumn();
            try
            {
                dsName.DataType = Type.GetType(sType);
                dsName.ColumnName = sName;
                dsName.ReadOnly = false;
                if (bReadOnly == true)
                {
                    dsName.ReadOnly = true;
                }
                dsName.Unique = false;
                if (bUnique == true)
                {
                    dsName.Unique = true;
                }
                dsTab.Columns.Add(dsName);
            }
            catch
            {
            }
        }

        public ActionResult test()
        {
            // The view model built here is not passed to View(), so the view renders without a
            // model.
            AdhocPrintingView view = new AdhocPrintingView();
            view.CategoryId = 0;
            return View();
        }

        public ActionResult Exit()
        {
            return RedirectToAction("Index", "Home");
        }

        #endregion

        #region HELPER

        //AUTO COMPLETE HELPER JSONRESUTS

        //FOR CATEGORIES
        public ActionResult GetAllCategories()
        {
            DataTable dtGetAllCategories = _mirrorDbApi.GetAllCategories();
            List<SelectListItem> selectItemList = new List<SelectListItem>();
            selectItemList.Add(new SelectListItem { Value = "0", Text = "All" });
            if (dtGetAllCategories != null)
            {
                if (dtGetAllCategories.Rows.Count > 0)
                {
                    foreach (DataRow row in dtGetAllCategories.Rows)
                    {
                        string text = null;
                        string value = null;
                        text = row["GroupName"] == null ? "" : row["GroupName"].ToString();
                        value = row["GroupNo"] == null ? "" : row["GroupNo"].ToString();
                        selectItemList.Add(new SelectListItem { Value = value, Text = text });
                    }
                }
            }

           
            return Json(selectItemList, JsonRequestBehavior.AllowGet);
        }

        //FOR SUB-CATEGORIES
        public ActionResult GetAllSubCategories()
        {
            DataTable dtGetAllSubCategories = _mirrorDbApi.GetAllSubCategories();
            List<SelectListItem> selectItemList = new List<SelectListItem>();
            selectItemList.Add(new SelectListItem { Value = "0", Text = "All" });
            if (dtGetAllSubCategories != null)
            {
                if (dtGetAllSubCategories.Rows.Count > 0)
                {
                    foreach (DataRow row in dtGetAllSubCategories.Rows)
                    {
                        string text = null;
                        string value = null;
                        text = row["GroupName"] == null ? "" : row["GroupName"].ToString();
                        value = row["GroupNo"] == null ? "" : row["GroupNo"].ToString();
                        selectItemList.Add(new SelectListItem { Text = text, Value = value });
                    }
                }
            }

           
            return Json(selectItemList, JsonRequestBehavior.AllowGet);
        }

        //FOR SUPPLIERS
        public ActionResult GetAllSuppliers()
        {
            DataTable dtGetAllSuppliers = _mirrorDbApi.GetAllSuppliers();
            List<SelectListItem> selectItemList = new List<SelectListItem>();
            selectItemList.Add(new SelectListItem { Value = "0", Text = "All" });
            if (dtGetAllSuppliers != null)
            {
                if (dtGetAllSuppliers.Rows.Count > 0)
                {
                    foreach (DataRow row in dtGetAllSuppliers.Rows)
                    {
                        string text = null;
                        string value = null;
                        text = row["Name"] == null ? "" : row["Name"].ToString();
                        value = row["AccNo"] == null ? "" : row["AccNo"].ToString();
                        selectItemList.Add(new SelectListItem { Text = text, Value = value });
                    }
                }
            }
            return Json(selectItemList, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Parses a comma-separated string from MirrorDbApi. Field 1 is the property label, and
        /// field 2 is a "~~"-separated list whose first element is skipped. For example "x,Colour
        /// ,~~Red~~Blue" yields "Colour [All]"/"[All]", "Colour [Red]"/"[Red]" and "Colour
        /// [Blue]"/"[Blue]". Empty input returns an empty list.
        /// </summary>
        public ActionResult FillItemPropertyFilter()
        {
            string ds = _mirrorDbApi.FillItemPropertyFilter();
            List<SelectListItem> selectItemList = new List<SelectListItem>();
            if (!string.IsNullOrEmpty(ds))
            {
                // Containing a comma guarantees at least two split parts, so sTypes[1] below is
                // always in range.
                if (ds.Contains(","))
                {
                    string sLabel = null;
                    string[] sTypes = ds.Split(',');
                    if (sTypes.Count() > 0)
                    {
                        sLabel = sTypes[1];
                        if (!string.IsNullOrEmpty(sLabel))
                        {
                            selectItemList.Add(new SelectListItem { Text = sLabel.TrimEnd() + " [All]", Value = "[All]" });
                            if (sTypes.Count() > 2)
                            {
                                string[] sPropArr = sTypes[2].Split(new string[] { "~~" }, StringSplitOptions.None);
                                // The loop starts at index 1 because a list beginning with "~~"
                                // produces an empty first element. Empty entries between
                                // separators are also skipped.
                                for (int i = 1; i < sPropArr.Count(); i++)
                                {
                                    if (!string.IsNullOrEmpty(sPropArr[i]))
                                    {
                                        selectItemList.Add(new SelectListItem { Text = sLabel.Trim() + " [" + sPropArr[i].Trim() + "]", Value = "[" + sPropArr[i].Trim() + "]" });
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return Json(selectItemList, JsonRequestBehavior.AllowGet);

        }

        /// <summary>
        /// Lists the .txt label format files directly under the site's Labels4PrintFormatFiles
        /// folder by file name. A missing folder or any I/O error gives an empty list instead of an
        /// error.
        /// </summary>
        public ActionResult GetAllLabelFormats()
        {
            List<SelectListItem> selectItemList = new List<SelectListItem>();
            try
            {
                string labelLocation = Server.MapPath("~/Labels4PrintFormatFiles/");
                DirectoryInfo dir = new DirectoryInfo(labelLocation);

                foreach (var file in dir.GetFiles("*.txt", SearchOption.TopDirectoryOnly))
                {
                    selectItemList.Add(new SelectListItem { Text = file.Name, Value = file.Name });
                }
            }
            catch (Exception)
            {
            }
            return Json(selectItemList, JsonRequestBehavior.AllowGet);
        }

        //FOR PRINTERS
        public ActionResult GetAllPrinters()
        {
            // The printer string is "~~"-separated. Empty entries are dropped, and the loop then
            // starts at index 1, so the first remaining entry is never offered. For example
            // "X~~P2~~~~P1" yields P1 and P2, sorted by name.
            string allPrinters = _mirrorDbApi.GetAllPrinters();
            List<SelectListItem> selectItemList = new List<SelectListItem>();
            string[] printers = allPrinters.Split(new string[] { "~~" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 1; i <= printers.Count() - 1; i++)
            {
                selectItemList.Add(new SelectListItem { Text = printers[i], Value = printers[i] });
            }
            return Json(selectItemList.OrderBy(s => s.Text), JsonRequestBehavior.AllowGet);
        }


        /// <summary>
        /// Grid data source for the ad hoc screen. The filters are joined with "~~" into one
        /// parameter for the stored query, and Kendo's ToDataSourceResult then applies the grid's
        /// paging, sorting and filtering to the full list in memory.
        /// </summary>
        public ActionResult GetAllAdhocPrintings([DataSourceRequest] DataSourceRequest request, string supplierNo, string category, string subCategory, string freeText, string itemPropertyFilter)
        {
            // An empty search text becomes a single space so its slot in the joined parameter is
            // not empty. A null search text is left as is and concatenates as nothing.
            if (freeText == "")
            {
                freeText = " ";
            }
            List<AdhocPrintingView> adhocPrintings = new List<AdhocPrintingView>();
            // For example supplier "S1", category "0", sub-category "5", empty search and filter
            // "[All]" produce "S1~~All~~5~~ ~~[All]".
            DataTable dtAdhocPrintings = _mirrorDbApi.ExecuteDataTable("Labels4GetAdhocItems", supplierNo + "~~" + (category == "0" ? "All" : category) + "~~" + (subCategory == "0" ? "All" : subCategory) + "~~" + freeText + "~~" + itemPropertyFilter);
            if (dtAdhocPrintings != null)
            {
                foreach (DataRow row in dtAdhocPrintings.Rows)
                {
                    AdhocPrintingView adhocPrinting = new AdhocPrintingView();
                    adhocPrinting.ItemName = row["ItemName"].ToString();
                    adhocPrinting.ItemNumber = row["ItemNumber"].ToString();
                    // decimal.Parse uses the current culture. A database null in Sell or QOH gives
                    // "" and throws, which this action does not catch.
                    adhocPrinting.Sell = decimal.Parse(row["Sell"].ToString());
                    adhocPrinting.QOH = decimal.Parse(row["QOH"].ToString());
                    adhocPrintings.Add(adhocPrinting);
                }
            }
            return Json(adhocPrintings.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        #endregion HELPER

        public ActionResult BatchSerialPrintingManualEntry()
        {
            return View();
        }

        /// <summary>
        /// Defaults for the SSCC input form: one label, a batch quantity of 1, no batch or serial
        /// number and no item code, with cancellation off.
        /// </summary>
        public ActionResult AdhocSSCCLabelInput()
        {
            AdhocSSCCLabelInput view = new AdhocSSCCLabelInput();
            view.bCancelSSCCPrinting = false;
            view.sSSCCLabelQty = 1;
            view.sSSCCBatchQty = 1;
            view.sSSCCBatchSerialNo = "";
            view.sItemCode = "";
            return View(view);
        }

        /// <summary>
        /// Prefills the configuration form from the current Settings. The ERP system id is always
        /// shown as "Exonet", whatever is stored.
        /// </summary>
        public ActionResult Configuration()
        {
            ConfigurationView view = new ConfigurationView();
            MySettings _settings = Settings;
            view.ServiceURL = _settings.HOServiceURL;
            view.LabelTemplatePath = _settings.gsTemplatePath;
            view.ExoConnectionSring = _settings.Exonet;
            view.MirrorConnectionSring = _settings.MYOBPremierMirrorDB;
            view.AdhocPrintingButtonText = _settings.gsLayoutAdhocPrintingButtonText;
            view.DispatchLabelPrintingButtonText = _settings.gsLayoutDispatchLabelPrintingButtonText;
            view.OrderSearchButtonText = _settings.gsLayoutOrderSearchButtonText;
            view.PrintPDALabelsButtonText = _settings.gsLayoutPrintPDALabelsButtonText;
            view.PrintRRPLabelsButtonText = _settings.gsLayoutPrintRRPLabelsButtonText;
            view.BinLocationsButtonText = _settings.gsLayoutBinLocationsButtonText;
            view.DeliveryRunNotesButtonText = _settings.gsLayoutDeliveryRunNotesButtonText;
            view.PrintSSCCForAdhocLabels = _settings.gbPrintSSCCForAdhocLabels;
            view.ExtraFieldName1 = _settings.gsLayoutExtraFields1;
            view.ExtraFieldName2 = _settings.gsLayoutExtraFields2;
            view.PrintBatchOrSerialForLabels = _settings.gbPrintBatchOrSerialForLabels;
            view.EnableExtraFields = _settings.gbAdHocDataManualEntryStockItems;
            view.ErpSystemId = "Exonet";
            return View(view);
        }

        /// <summary>
        /// Builds a fresh MySettings from the posted form, substitutes a fixed default for each
        /// blank button caption or extra-field name, saves every key and returns to Index.
        /// Exceptions propagate unchanged to the caller.
        /// </summary>
        [HttpPost]
        public ActionResult Configuration(ConfigurationView view)
        {
            try
            {

                // Only the values assigned below reach SaveAllConfigurations. The connection
                // strings shown on the GET form are not written back, because no key for them is
                // saved.
                MySettings _settings = new MySettings();

                _settings.gsBarcodePrinter = view.PrinterId;
                _settings.gsBarcodeExtraPrinter = view.ExtraPrinterId;
                // The ERP system comes from the hidden field, not from the displayed ErpSystemId.
                _settings.ERPSystem = view.HiddenErpSystemId;

                _settings.gsTemplatePath = view.LabelTemplatePath;
                _settings.gsLabelFormat = view.LabelFormatId;
                _settings.gsExtraLabelFormat = view.ExtraLebelFormatId;
                if (string.IsNullOrEmpty(view.AdhocPrintingButtonText))
                {
                    _settings.gsLayoutAdhocPrintingButtonText = "Adhoc Printing";
                }
                else
                {
                    _settings.gsLayoutAdhocPrintingButtonText = view.AdhocPrintingButtonText;
                }
                if (string.IsNullOrEmpty(view.DispatchLabelPrintingButtonText))
                {
                    _settings.gsLayoutDispatchLabelPrintingButtonText = "Dispatch Label Printing";
                }
                else
                {
                    _settings.gsLayoutDispatchLabelPrintingButtonText = view.DispatchLabelPrintingButtonText;
                }
                if (string.IsNullOrEmpty(view.OrderSearchButtonText))
                {
                    _settings.gsLayoutOrderSearchButtonText = "Order Search";
                }
                else
                {
                    _settings.gsLayoutOrderSearchButtonText = view.OrderSearchButtonText;
                }
                if (string.IsNullOrEmpty(view.PrintPDALabelsButtonText))
                {
                    _settings.gsLayoutPrintPDALabelsButtonText = "Print PDA Labels";
                }
                else
                {
                    _settings.gsLayoutPrintPDALabelsButtonText = view.PrintPDALabelsButtonText;
                }
                if (string.IsNullOrEmpty(view.PrintRRPLabelsButtonText))
                {
                    _settings.gsLayoutPrintRRPLabelsButtonText = "Print RRP Labels";
                }
                else
                {
                    _settings.gsLayoutPrintRRPLabelsButtonText = view.PrintRRPLabelsButtonText;
                }
                if (string.IsNullOrEmpty(view.BinLocationsButtonText))
                {
                    _settings.gsLayoutBinLocationsButtonText = "Bin Locations";
                }
                else
                {
                    _settings.gsLayoutBinLocationsButtonText = view.BinLocationsButtonText;
                }
                if (string.IsNullOrEmpty(view.DeliveryRunNotesButtonText))
                {
                    _settings.gsLayoutDeliveryRunNotesButtonText = "Delivery Run Notes";
                }
                else
                {
                    _settings.gsLayoutDeliveryRunNotesButtonText = view.DeliveryRunNotesButtonText;
                }
                if (string.IsNullOrEmpty(view.ExtraFieldName1))
                {
                    _settings.gsLayoutExtraFields1 = "ExtraField1";
                }
                else
                {
                    _settings.gsLayoutExtraFields1 = view.ExtraFieldName1;
                }
                if (string.IsNullOrEmpty(view.ExtraFieldName2))
                {
                    _settings.gsLayoutExtraFields2 = "ExtraField2";
                }
                else
                {
                    _settings.gsLayoutExtraFields2 = view.ExtraFieldName2;
                }
                _settings.gbPrintSSCCForAdhocLabels = view.PrintSSCCForAdhocLabels;
                _settings.gbPrintBatchOrSerialForLabels = view.PrintBatchOrSerialForLabels;
                _settings.gbAdHocDataManualEntryStockItems = view.EnableExtraFields;
                _settings.HOServiceURL = view.ServiceURL;

                // Saving runs key by key. If a call fails midway, the keys already written keep
                // their new values.
                SaveAllConfigurations(_settings);

                return RedirectToAction("Index");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the 19 settings one key at a time. The three booleans are stored as "Y" or "N",
        /// and each key costs one lookup call plus one update or insert call.
        /// </summary>
        private void SaveAllConfigurations(MySettings settings)
        {
            SaveConfiguration("BarcodePrinter", settings.gsBarcodePrinter);
            SaveConfiguration("ERPSystem", settings.ERPSystem);
            SaveConfiguration("BarcodeExtraPrinter", settings.gsBarcodeExtraPrinter);
            SaveConfiguration("TemplatePath", settings.gsTemplatePath);
            SaveConfiguration("LabelFormat", settings.gsLabelFormat);
            SaveConfiguration("ExtraLabelFormat", settings.gsExtraLabelFormat);
            SaveConfiguration("LayoutAdhocPrintingButtonText", settings.gsLayoutAdhocPrintingButtonText);
            SaveConfiguration("LayoutDispatchLabelPrintingButtonText", settings.gsLayoutDispatchLabelPrintingButtonText);
            SaveConfiguration("LayoutOrderSearchButtonText", settings.gsLayoutOrderSearchButtonText);
            SaveConfiguration("LayoutPrintPDALabelsButtonText", settings.gsLayoutPrintPDALabelsButtonText);
            SaveConfiguration("LayoutPrintRRPLabelsButtonText", settings.gsLayoutPrintRRPLabelsButtonText);
            SaveConfiguration("LayoutBinLocationsButtonText", settings.gsLayoutBinLocationsButtonText);
            SaveConfiguration("LayoutDeliveryRunNotesButtonText", settings.gsLayoutDeliveryRunNotesButtonText);
            SaveConfiguration("LayoutExtraFields1", settings.gsLayoutExtraFields1);
            SaveConfiguration("LayoutExtraFields2", settings.gsLayoutExtraFields2);
            SaveConfiguration("PrintSSCCForAdhocLabels", settings.gbPrintSSCCForAdhocLabels ? "Y" : "N");
            SaveConfiguration("PrintBatchOrSerialForLabels", settings.gbPrintBatchOrSerialForLabels ? "Y" : "N");
            SaveConfiguration("AdHocDataManualEntryStockItems", settings.gbAdHocDataManualEntryStockItems ? "Y" : "N");
            SaveConfiguration("HOServiceURL", settings.HOServiceURL);
        }

        /// <summary>
        /// Upserts a single setting through the web service. It first asks for the key's current
        /// entry, then calls UpdateConfiguration when at least one entry comes back and
        /// InsertConfiguration when none does. The session's connection string travels with every
        /// request.
        /// </summary>
        private void SaveConfiguration(string paramFunctionName, string value)
        {
            string errMsg = "";
            SessionContext context = CurrentSession;
            string conn = context.ConnectionString;

            DataTable dtVal = new DataTable();

            // The connection string and the value are URL-escaped, but the key name is appended as
            // given, so it must stay a plain name like the ones SaveAllConfigurations passes.
            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Labels/GetConfiguration?connectionstring=" + Uri.EscapeDataString(conn) + "&paramFunctionName=" + paramFunctionName;
            string result = CallApi(url, HTTPAction.GET);

            JavaScriptSerializer javaScriptSerializer = new JavaScriptSerializer();
            // The lookup response must be a JSON array of SystemParam objects. An empty array is
            // what routes the key to the insert call.
            List<SystemParam> lSystemParam = javaScriptSerializer.Deserialize<List<SystemParam>>(result);
            if (lSystemParam.Count > 0)
            {
                // A null value is sent as an empty string.
                url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Labels/UpdateConfiguration?connectionstring=" + Uri.EscapeDataString(conn) + "&paramFunctionName=" + paramFunctionName + "&value=" + Uri.EscapeDataString(value ?? "");
                result = CallApi(url, HTTPAction.GET);                
            }
            else
            {
                url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Labels/InsertConfiguration?connectionstring=" + Uri.EscapeDataString(conn) + "&paramFunctionName=" + paramFunctionName + "&value=" + Uri.EscapeDataString(value ?? "");
                result = CallApi(url, HTTPAction.GET);

            }
        }

        #region MVC Actions Return Json

        /// <summary>
        /// Returns the same list as GetAllCategories: "All" with value "0", then each group as
        /// GroupName/GroupNo.
        /// </summary>
        public ActionResult FillLabels()
        {
            DataTable dtGetAllCategories = _mirrorDbApi.GetAllCategories();
            List<SelectListItem> selectItemList = new List<SelectListItem>();
            selectItemList.Add(new SelectListItem { Value = "0", Text = "All" });
            if (dtGetAllCategories != null)
            {
                if (dtGetAllCategories.Rows.Count > 0)
                {
                    foreach (DataRow row in dtGetAllCategories.Rows)
                    {
                        string text = null;
                        string value = null;
                        text = row["GroupName"] == null ? "" : row["GroupName"].ToString();
                        value = row["GroupNo"] == null ? "" : row["GroupNo"].ToString();
                        selectItemList.Add(new SelectListItem { Value = value, Text = text });
                    }
                }
            }
            return Json(selectItemList, JsonRequestBehavior.AllowGet);
        }

        #endregion MVC Actions Return Json
    }
}
