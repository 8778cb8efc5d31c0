/*
 * Serves the warehouse pick-and-pack screen: it lists sales orders by stage (open, back order,
 * released, retrieved, picked, ready to be packed, pack retrieved, pack parked, packed, parked,
 * completed), records stage changes, and manages cartons, consignments and shipments. Almost all
 * data comes from a web API built on the BaseServiceUrl app setting, with the user's connection
 * string sent in the query or JSON body. Stage lists fetched through getSalesLines are cached in
 * Session and grouped into header rows for Kendo grids; the matching line readers filter that
 * cached list, so a stage's header read must run before its line read. Carton and consignment
 * actions share per-user Session values (PickId, DocNumber, ShipViaCode, ConsignmentNo) that
 * AdvancedOption, SaveShipVia and the consignment actions must set first. Index and UpdateModel
 * pass the filter model across a redirect through TempData.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using BRABEVAN.MVC.Attribute;
using BRABEVAN.MVC.Models;
using BRABEVAN.MVC.Models.ViewModel;
using BRABEVAN.MVC.Service;
using PelvoVia;
using PelvoVia.DataTransfer;
using PelvoVia.POJO;
using RenriLor.Wrapper;
using RenriLor.Wrapper.Model;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Mvc;
using System.Web.Script.Serialization;

namespace BRABEVAN.MVC.Controllers
{
    /// <summary>
    /// The filter attribute applies to every action in the class; most actions below read
    /// CurrentSession, inherited from AbstractController, for the connection string and company
    /// GUID.
    /// </summary>
    [SessionExpireFilter]
    public class WMSController : AbstractController
    {
        /// <summary>
        /// The logger is named after this controller type, found through reflection, so log4net
        /// configuration can address it by class name.
        /// </summary>
        private static readonly ILog log =
            LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        //
        // GET: /WMS/

        public ActionResult Index()
        {

            SessionContext context = CurrentSession;

            // Admins skip the permission check entirely; for other users the WmsPickpack flag
            // gates access.
            if (!context.IsAdmin)
            {
                // Only the exact value "N" denies access; any other value, including null, lets
                // the user through.
                if (context.WmsPickpack == "N")
                {
                    return RedirectToAction("NoPermission", "Access");
                }
            }

            PickPackManagerView model = new PickPackManagerView();
            SystemParameterService service = new SystemParameterService();
            // The packing-module parameter is fetched on every visit and added to the model on
            // both branches, so the view always receives it.
            string SBO4SupportPackingModule = service.GetParameterByName(CurrentSession, ValbeRoSystemParametersSettings.ParameterName.SBO4SupportPackingModule.ToString());

            //load from session instead 
            if (TempData["SavedModel"] != null)
            {

                // A model found in TempData was posted by UpdateModel just before its redirect
                // here; TempData survives that one redirect, so the user's filters and chosen tab
                // come back without re-entry.
                model = (PickPackManagerView)TempData["SavedModel"];
                // Initial false tells the view the model is a restored one; after restoring, the
                // model's warehouse is also written back into the WMSWarehouse session value.
                model.Initial = false;
                ViewBag.SelectedTag = TempData["SelectedTag"];

                model.SystemParams.Add(ValbeRoSystemParametersSettings.ParameterName.SBO4SupportPackingModule.ToString(), SBO4SupportPackingModule);

                //RECOVER WAREHOUSE
                WMSWarehouse = model.Warehouse;

            }
            else
            {

                // First visit: the default date range runs from today to tomorrow, which the read
                // actions later widen to 00:00:00 on the start date and 23:59:59 on the end date,
                // covering two whole calendar days.
                model.Initial = true;

                model.StartDate = DateTime.Today;
                model.EndDate = DateTime.Today.AddDays(1);

                model.SystemParams.Add(ValbeRoSystemParametersSettings.ParameterName.SBO4SupportPackingModule.ToString(), SBO4SupportPackingModule);
                ViewBag.SelectedTag = "";

            }

            System.Diagnostics.Debug.WriteLine("Load Model = " + model);
            return View(model);

        }



        /// <summary>
        /// Session-backed properties: each getter returns a fresh empty value when the key is
        /// missing, but that value is not stored, so changes to it are lost unless assigned back
        /// through the setter.
        /// </summary>
        public IList<SalesOrder> BackOrders
        {
            get
            {
                if (Session["BackOrders"] == null)
                {
                    return new List<SalesOrder>();
                }

                return (IList<SalesOrder>)Session["BackOrders"];
            }
            set { Session["BackOrders"] = value; }
        }


        public IList<SalesOrder> ReadyToBePackedOrders
        {
            get
            {
                if (Session["ready_to_be_packed"] == null)
                {
                    return new List<SalesOrder>();
                }

                return (IList<SalesOrder>)Session["ready_to_be_packed"];
            }
            set { Session["ready_to_be_packed"] = value; }
        }

        /// <summary>
        /// Shipping method chosen on the advanced-option screen; set by SaveShipVia and read by
        /// GetConsignmentNumber and CartonDetail_Create.
        /// </summary>
        public string ShipViaCode
        {
            get
            {
                if (Session["ShipViaCode"] == null)
                {
                    return "";
                }

                return (string)Session["ShipViaCode"];
            }
            set { Session["ShipViaCode"] = value; }
        }

        /// <summary>
        /// Last warehouse used by the grids; Open_Read falls back to it when the posted model has
        /// no warehouse.
        /// </summary>
        public string WMSWarehouse
        {
            get
            {
                if (Session["WMSWarehouse"] == null)
                {
                    return "";
                }

                return (string)Session["WMSWarehouse"];
            }
            set { Session["WMSWarehouse"] = value; }
        }

        /// <summary>
        /// Pick being worked on in the carton screens; set by AdvancedOption and parsed as an
        /// integer by CartonDetail_Create.
        /// </summary>
        public string PickId
        {
            get
            {
                if (Session["PickId"] == null)
                {
                    return "";
                }

                return (string)Session["PickId"];
            }
            set { Session["PickId"] = value; }
        }

        /// <summary>
        /// Order number stored by AdvancedOption alongside PickId.
        /// </summary>
        public string DocNumber
        {
            get
            {
                if (Session["DocNumber"] == null)
                {
                    return "";
                }

                return (string)Session["DocNumber"];
            }
            set { Session["DocNumber"] = value; }
        }


        /// <summary>
        /// Consignment number for the current pick; AdvancedOption resets it to empty, so each pick
        /// starts without one.
        /// </summary>
        public string ConsignmentNo
        {
            get
            {
                if (Session["ConsignmentNo"] == null)
                {
                    return "";
                }

                return (string)Session["ConsignmentNo"];
            }
            set { Session["ConsignmentNo"] = value; }
        }


        [HttpPost]
        public ActionResult CheckSupportCartonManagement(string shipvia)
        {
            try
            {
                // Asks the shipment type service whether this ship-via code supports carton
                // management; any exception is logged and reported to the client as false.
                bool status = new ShipmentTypeService().CheckSupportCartonManagement(CurrentSession, shipvia);

                return Json(status);
            }
            catch (Exception e)
            {

                log.Error(e.ToString());
                return Json(false);
            }

        }


        /// <summary>
        /// Stores the selected ship-via code in Session for later consignment and carton calls;
        /// always answers true.
        /// </summary>
        [HttpPost]
        public ActionResult SaveShipVia(string shipvia)
        {
            try
            {
                ShipViaCode = shipvia;
                return Json(true);
            }
            catch (Exception e)
            {
                return Json(false);
            }
        }

        /// <summary>
        /// The three Mark actions hand the pick (and, for pack-parked, the order number) to
        /// OrderService and return its boolean result as JSON unchanged.
        /// </summary>
        [HttpPost]
        public ActionResult MarkAsParked(string pickId)
        {
            OrderService service = new OrderService();
            bool ret = service.MarkAsParked(CurrentSession, pickId);

            return Json(ret);
        }

        [HttpPost]
        public ActionResult MarkAsPackParked(string pickId, string docNum)
        {
            OrderService service = new OrderService();
            bool ret = service.MarkAsPackParked(CurrentSession, pickId, docNum);

            return Json(ret);
        }

        [HttpPost]
        public ActionResult MarkAsComplete(string pickId)
        {
            OrderService service = new OrderService();
            bool ret = service.MarkAsComplete(CurrentSession, pickId);

            return Json(ret);
        }




        /// <summary>
        /// Post half of a post-redirect-get: the posted model and selected tab go into TempData and
        /// the redirect lets Index restore them.
        /// </summary>
        [HttpPost]
        public ActionResult UpdateModel(PickPackManagerView view, string selectedTag)
        {
            // TempData.Add throws if the key already exists in the current TempData, so this
            // relies on Index having consumed the previous entry.
            TempData.Add("SavedModel", view);
            Debug.WriteLine("Update Model = " + view);
            Debug.WriteLine("selectedTag = " + selectedTag);

            TempData.Add("SelectedTag", selectedTag);

            return RedirectToAction("Index", "WMS");
        }

        /// <summary>
        /// Removes a pick line through the web API with a PUT carrying the connection string and
        /// pick id as JSON.
        /// </summary>
        [HttpPost]
        public ActionResult RemovePickLine(string pickId)
        {
            SessionContext context = CurrentSession;
            RemovePickLineRequest request = new RemovePickLineRequest()
            {

                ConnectionString = context.ConnectionString,
                PickId = pickId

            };

            string json = new JavaScriptSerializer().Serialize(request);

            string _url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "SalesOrder/RemovePickLine";
            string response = CallApi(_url, HTTPAction.PUT, json);
            // The API body is expected to be a JSON boolean, which is deserialized and passed
            // straight back to the client.
            return Json(new JavaScriptSerializer().Deserialize<bool>(response));
        }

        /// <summary>
        /// Both parameters arrive as JSON text: model as a serialized manager view DTO and numbers
        /// as a JSON array of order numbers such as ["A1","A2"].
        /// </summary>
        [HttpPost]
        public ActionResult ReleaseSalesOrder(String model, String numbers)
        {
            PickPackManagerViewDTO ViewDto = new JavaScriptSerializer().Deserialize<PickPackManagerViewDTO>(model);
            List<String> DocumentNumbers = new JavaScriptSerializer().Deserialize<List<String>>(numbers);

            SessionContext context = CurrentSession;
            string connectionstring = context.ConnectionString;

            // The request bundles the connection string, the filter DTO and the chosen order
            // numbers; the API's boolean reply is returned to the client.
            ReleaseSalesOrderRequest releaseSalesOrderReq = new ReleaseSalesOrderRequest(connectionstring, ViewDto, DocumentNumbers);

            string json = new JavaScriptSerializer().Serialize(releaseSalesOrderReq);
            string _url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "SalesOrder/ReleaseSalesOrders";
            string response = CallApi(_url, HTTPAction.PUT, json);
            return Json(new JavaScriptSerializer().Deserialize<Boolean>(response));

        }

        /// <summary>
        /// Returns the session's consignment number, asking ShipmentService for one based on PickId
        /// and ShipViaCode only when none is stored yet, so repeated calls for the same pick return
        /// the same value.
        /// </summary>
        [HttpPost]
        public ActionResult GetConsignmentNumber()
        {

            if (String.IsNullOrEmpty(ConsignmentNo))
            {

                // The fetched number is cached in Session before being returned, which is what
                // makes later calls skip the service.
                ConsignmentNo = new ShipmentService().GetConsignmentNumber(CurrentSession, PickId, ShipViaCode);

                return Json(ConsignmentNo);

            }
            log.Debug("GetNewConsignmentNumber = " + ConsignmentNo);

            return Json(ConsignmentNo);
        }

        /// <summary>
        /// Overwrites the session consignment number with the client's value, even an empty one,
        /// and answers an empty string.
        /// </summary>
        [HttpPost]
        public ActionResult SaveConsignmentNumber(string consignment)
        {

            ConsignmentNo = consignment;
            return Json("");
        }


        /// <summary>
        /// Allocates a new consignment number only when the session has none, but returns true
        /// rather than the number; the client reads it afterwards through GetConsignmentNumber,
        /// which then finds it cached.
        /// </summary>
        [HttpPost]
        public ActionResult GetNewConsignmentNumber()
        {

            if (String.IsNullOrEmpty(ConsignmentNo))
            {

                ConsignmentNo = new ShipmentService().GetNewConsignmentNumber(CurrentSession);
                log.Debug("GetNewConsignmentNumber = " + ConsignmentNo);
            }

            return Json(true);
        }


        /// <summary>
        /// Sends a PUT to create a shipment for one order and pick, including the freight amount
        /// and shipment type; the reply body is not inspected and the action answers true.
        /// </summary>
        [HttpPost]
        public ActionResult CreateShipment(string orderNum, decimal freightAmount, string pickId, string shipmentType)
        {
            SessionContext context = CurrentSession;
            string connectionstring = context.ConnectionString;

            ShipmentRequest request = new ShipmentRequest()
            {
                Connectionstring = connectionstring,
                ShipmentType = shipmentType,
                DocNum = orderNum,
                FreightAmount = freightAmount,
                PickedId = pickId
            };

            string json = new JavaScriptSerializer().Serialize(request);

            string _url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "SalesOrder/CreateShipment";
            string response = CallApi(_url, HTTPAction.PUT, json);
            return Json(true);

        }


        /// <summary>
        /// Feeds the carton drop-down; a null list or any exception produces a plain JSON message
        /// string instead of a data source result.
        /// </summary>
        public ActionResult CartonDropDown_Read([DataSourceRequest] DataSourceRequest request)

        {
            try
            {
                IList<SimpleORM.Model.tCartonDetails> cartonDetailList = new CartonService().ReadCartonDetails(CurrentSession);
                if (cartonDetailList == null)
                {
                    return Json("Fails to read carton detail from web api.");
                }

                // AllowGet is needed because MVC's Json refuses GET requests by default and this
                // drop-down reads with GET.
                return Json(cartonDetailList.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json("Fails to read carton detail from web api.");
            }
        }

        /// <summary>
        /// Lists every shipping type for the drop-down, shaped by Kendo's paging and sorting
        /// request.
        /// </summary>
        public ActionResult ShipmentType_Read([DataSourceRequest] DataSourceRequest request)
        {

            IList<tAPI_ShippingTypes> tAPI_ShippingTypesList = new ShipmentTypeService().GetAllShippingTypes(CurrentSession);

            return Json(tAPI_ShippingTypesList.AsEnumerable().ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Back-order grid read: with a filter string longer than one character it searches orders
        /// by item code, otherwise it lists all back orders in the date range.
        /// </summary>
        public ActionResult BackOrderRead([DataSourceRequest] DataSourceRequest request, PickPackManagerView model, string filters)
        {



            // The Length check means a one-character filter such as "A" is ignored and the full
            // back-order list is returned.
            if (filters != null && filters != "" && filters.Length > 1)
            {

                // Dates are sent as text with fixed times, so StartDate becomes its day at
                // 00:00:00 and EndDate its day at 23:59:59, making both ends of the range
                // inclusive whole days.
                IList<SalesOrder> result = new SalesOrderLineService().GetOrderByItemCode(CurrentSession,
                    model.Warehouse,
                    model.StartDate.ToString("yyyy-MM-dd 00:00:00"),
                    model.EndDate.ToString("yyyy-MM-dd 23:59:59"), filters);


                return Json(result.ToDataSourceResult(request));

            }
            else
            {

                IList<SalesOrder> result = new SalesOrderLineService().GetBackOrder(CurrentSession,
                    model.Warehouse,
                    model.StartDate.ToString("yyyy-MM-dd 00:00:00"),
                    model.EndDate.ToString("yyyy-MM-dd 23:59:59"));

                return Json(result.ToDataSourceResult(request));

            }


        }




        /// <summary>
        /// Shipping priorities depend on the chosen ship-via code, and unit types below depend on
        /// both ship-via and priority, so the client must pick them in that order.
        /// </summary>
        public ActionResult ShippingPriority_Read([DataSourceRequest] DataSourceRequest request, string shipVia)
        {
            IList<tAPI_ShippingPriority> tAPI_ShippingPriorityList = new ShipmentTypeService().GetAllShippingPriority(CurrentSession, shipVia);

            return Json(tAPI_ShippingPriorityList.AsEnumerable().ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        public ActionResult CartonUnitType_Read([DataSourceRequest] DataSourceRequest request, string shipVia, string shipmentPriority)

        {
            IList<tAPI_CartonUnitTypes> tAPI_CartonUnitTypesList = new ShipmentTypeService().GetAllUnitType(CurrentSession, shipVia, shipmentPriority);

            return Json(tAPI_CartonUnitTypesList.AsEnumerable().ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Warehouse list from the API for the warehouse selector, returned for GET requests.
        /// </summary>
        public ActionResult WarehoseLocationRead([DataSourceRequest] DataSourceRequest request)
        {
            SessionContext context = CurrentSession;
            string _companyGuid = context.CompanyDatabaseGUID;
            string _connectionstring = context.ConnectionString;

            // The connection string is percent-encoded because it holds characters such as ';' and
            // '=' that would otherwise split or corrupt the query string.
            string _url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"]
                + "Warehouse/GetWarehouses?connectionstring={0}", EncodeQueryValue(_connectionstring));
            var _response = CallApi(_url, HTTPAction.GET, null);

            var _serializer = new JavaScriptSerializer();
            var model = _serializer.Deserialize<IEnumerable<Warehouse>>(_response);

            return Json(model.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);

        }

        /// <summary>
        /// Open-orders grid read, built from the API's GetOpenSales endpoint.
        /// </summary>
        public ActionResult Open_Read([DataSourceRequest] DataSourceRequest request, PickPackManagerView model, string filters)
        {

            SessionContext context = CurrentSession;
            string _companyGuid = context.CompanyDatabaseGUID;
            string _connectionstring = context.ConnectionString;

            // Only a non-empty warehouse replaces the stored one, so a later request without a
            // warehouse reuses the last warehouse the user picked.
            if (!string.IsNullOrEmpty(model.Warehouse))
            {
                //SAVE TO LOCAL VARIABLE
                this.WMSWarehouse = model.Warehouse;
            }

            // The URL takes the warehouse from Session, not the model, after the update above; an
            // empty filter is sent as an empty value.
            string _url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"]
                + "SalesOrder/GetOpenSales?connectionstring={0}&warehouse={1}&dateFrom={2}&dateTo={3}&filter={4}", EncodeQueryValue(_connectionstring),
                EncodeQueryValue(WMSWarehouse),
                model.StartDate.ToString("yyyy-MM-dd 00:00:00"),
                model.EndDate.ToString("yyyy-MM-dd 23:59:59"),
                string.IsNullOrEmpty(filters) ? "" : EncodeQueryValue(filters));

            var _response = CallApi(_url, HTTPAction.GET, null);
            var _serializer = new JavaScriptSerializer();
            var response = _serializer.Deserialize<List<SalesOrder>>(_response);

            return Json(response.ToDataSourceResult(request));


        }

        /// <summary>
        /// Each stage read below fetches its stage through getSalesLines, which also caches the
        /// full line list in Session, then collapses lines into one header row per group for the
        /// grid.
        /// </summary>
        public ActionResult Released_Read([DataSourceRequest] DataSourceRequest request, PickPackManagerView model)
        {

            IEnumerable<SalesOrderLine> salesOrders = getSalesLines(PickPackType.RELEASE, request.Page, request.Page);

            // Released, retrieved and parked headers are grouped by pick only (groupSaleslines),
            // so one row may stand for several orders.
            salesOrders = groupSaleslines(salesOrders);

            return Json(salesOrders.ToDataSourceResult(request));
        }

        public ActionResult Received_Read([DataSourceRequest] DataSourceRequest request, PickPackManagerView model)
        {

            IEnumerable<SalesOrderLine> salesOrders = getSalesLines(PickPackType.RECEIVE, request.Page, request.PageSize);

            salesOrders = groupSaleslines(salesOrders);


            return Json(salesOrders.ToDataSourceResult(request));

        }

        /// <summary>
        /// Picked and completed headers are grouped by pick, order, error flag and delivery note
        /// (groupSalelinesByDocNumber).
        /// </summary>
        public ActionResult Picked_Read([DataSourceRequest] DataSourceRequest request, PickPackManagerView model)
        {

            IEnumerable<SalesOrderLine> salesOrders = getSalesLines(PickPackType.PICK, request.Page, request.PageSize);

            salesOrders = groupSalelinesByDocNumber(salesOrders);

            return Json(salesOrders.ToDataSourceResult(request));

        }

        /// <summary>
        /// The packing stages group by pick, order and error flag, merging lines whose delivery
        /// notes differ (groupSalelinesByDocNumberAndPickId).
        /// </summary>
        public ActionResult ReadyToBePacked_Read([DataSourceRequest] DataSourceRequest request, PickPackManagerView model)
        {
            IEnumerable<SalesOrderLine> salesOrders = getSalesLines(PickPackType.READY_TO_BE_PACKED, request.Page, request.PageSize);


            salesOrders = groupSalelinesByDocNumberAndPickId(salesOrders);

            return Json(salesOrders.ToDataSourceResult(request));

        }

        public ActionResult PackRetrieved_Read([DataSourceRequest] DataSourceRequest request, PickPackManagerView model)
        {

            IEnumerable<SalesOrderLine> salesOrders = getSalesLines(PickPackType.PACK_RETRIEVED, request.Page, request.PageSize);

            salesOrders = groupSalelinesByDocNumberAndPickId(salesOrders);

            return Json(salesOrders.ToDataSourceResult(request));

        }
        public ActionResult PackParked_Read([DataSourceRequest] DataSourceRequest request, PickPackManagerView model)
        {

            IEnumerable<SalesOrderLine> salesOrders = getSalesLines(PickPackType.PACK_PARKED, request.Page, request.PageSize);

            salesOrders = groupSalelinesByDocNumberAndPickId(salesOrders);

            return Json(salesOrders.ToDataSourceResult(request));

        }

        public ActionResult Packed_Read([DataSourceRequest] DataSourceRequest request, PickPackManagerView model)
        {

            IEnumerable<SalesOrderLine> salesOrders = getSalesLines(PickPackType.PACKED, request.Page, request.PageSize);

            salesOrders = groupSalelinesByDocNumberAndPickId(salesOrders);
            return Json(salesOrders.ToDataSourceResult(request));

        }

        public ActionResult Parked_Read([DataSourceRequest] DataSourceRequest request, PickPackManagerView model)
        {

            IEnumerable<SalesOrderLine> salesOrders = getSalesLines(PickPackType.PARK, request.Page, request.PageSize);

            salesOrders = groupSaleslines(salesOrders);


            return Json(salesOrders.ToDataSourceResult(request));

        }

        public ActionResult Completed_Read([DataSourceRequest] DataSourceRequest request, PickPackManagerView model)
        {

            // No paging values are passed, so page and pageSize go to the API as 0.
            IEnumerable<SalesOrderLine> salesOrders = getSalesLines(PickPackType.COMPLETE);

            salesOrders = groupSalelinesByDocNumber(salesOrders);

            return Json(salesOrders.ToDataSourceResult(request));

        }

        //START

        public ActionResult GetBackOrderSalesLines([DataSourceRequest] DataSourceRequest request, SaleLineView model)
        {


            // Back-order lines for one order come straight from the API using the dates and
            // warehouse carried by the line view, without touching the session caches.
            SessionContext context = CurrentSession;
            string _companyGuid = context.CompanyDatabaseGUID;
            string _connectionstring = context.ConnectionString;

            string _url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"]
                + "SalesOrder/GetBackOrderLines?connectionstring={0}&warehouse={1}&dateFrom={2}&dateTo={3}&docNumber={4}", EncodeQueryValue(_connectionstring),
                EncodeQueryValue(model.Warehouse),
                model.StartDate.ToString("yyyy-MM-dd 00:00:00"),
                model.EndDate.ToString("yyyy-MM-dd 23:59:59"), EncodeQueryValue(model.SelectOrderNumber));

            var _response = CallApi(_url, HTTPAction.GET, null);
            var _serializer = new JavaScriptSerializer();
            IEnumerable<SalesOrderLine> response = _serializer.Deserialize<IEnumerable<SalesOrderLine>>(_response);


            return Json(response.ToDataSourceResult(request));

        }


        public ActionResult GetOpenSalesLines([DataSourceRequest] DataSourceRequest request, SaleLineView model)
        {

            SessionContext context = CurrentSession;
            string _companyGuid = context.CompanyDatabaseGUID;
            string _connectionstring = context.ConnectionString;

            // This read always overwrites the stored warehouse with the model's value, even when
            // that value is null or empty.
            this.WMSWarehouse = model.Warehouse;

            string _url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"]
                + "SalesOrder/GetOrderLines?connectionstring={0}&warehouse={1}&dateFrom={2}&dateTo={3}&docNumber={4}", EncodeQueryValue(_connectionstring),
                EncodeQueryValue(model.Warehouse),
                model.StartDate.ToString("yyyy-MM-dd 00:00:00"),
                model.EndDate.ToString("yyyy-MM-dd 23:59:59"), EncodeQueryValue(model.SelectOrderNumber));

            var _response = CallApi(_url, HTTPAction.GET, null);
            var _serializer = new JavaScriptSerializer();
            IEnumerable<SalesOrderLine> response = _serializer.Deserialize<IEnumerable<SalesOrderLine>>(_response);


            return Json(response.ToDataSourceResult(request));
        }


        public ActionResult GetRetrieveSalesLines([DataSourceRequest] DataSourceRequest request, SaleLineView model)
        {


            // The line readers from here down only filter what getSalesLines cached for the stage;
            // if the stage's read has not run in this session the cast yields null and the Where
            // call throws.
            IEnumerable<SalesOrderLine> received = (IEnumerable<SalesOrderLine>)Session["received"];

            // Appending "" turns PickId into text (null becomes ""), so it can be compared with
            // SelectOrderNumber, which this reader and the released and parked readers match
            // against PickId.
            received = received.Where(s => (s.PickId + "").Equals(model.SelectOrderNumber));

            return Json(received.ToDataSourceResult(request));

        }

        public ActionResult GetPickedSaleslines([DataSourceRequest] DataSourceRequest request, SaleLineView model)
        {

            IEnumerable<SalesOrderLine> picked = (IEnumerable<SalesOrderLine>)Session["picked"];
            // Picked and packing-stage lines must match both the selected pick, compared as text,
            // and the selected order number.
            picked = picked.Where(s => (s.PickId + "").Equals(model.SelectPickedID))
                .Where(x => x.DocNumber == model.SelectOrderNumber);

            return Json(picked.ToDataSourceResult(request));

        }

        public ActionResult GetReadyToBePackedSalesLines([DataSourceRequest] DataSourceRequest request, SaleLineView model)
        {

            // This key is the same one the ReadyToBePackedOrders property reads, and getSalesLines
            // fills it with SalesOrderLine items.
            IEnumerable<SalesOrderLine> readyToBePackedList = (IEnumerable<SalesOrderLine>)Session["ready_to_be_packed"];
            readyToBePackedList = readyToBePackedList.Where(s => (s.PickId + "").Equals(model.SelectPickedID))
                .Where(x => x.DocNumber == model.SelectOrderNumber);

            return Json(readyToBePackedList.ToDataSourceResult(request));

        }

        public ActionResult GetPackRetrievedSalesLines([DataSourceRequest] DataSourceRequest request, SaleLineView model)
        {

            IEnumerable<SalesOrderLine> PackRetrievedList = (IEnumerable<SalesOrderLine>)Session["PACK_RETRIEVED"];
            PackRetrievedList = PackRetrievedList.Where(s => (s.PickId + "").Equals(model.SelectPickedID))
                .Where(x => x.DocNumber == model.SelectOrderNumber);

            return Json(PackRetrievedList.ToDataSourceResult(request));
        }

        public ActionResult GetPackParkedSalesLines([DataSourceRequest] DataSourceRequest request, SaleLineView model)
        {

            IEnumerable<SalesOrderLine> PackParkedList = (IEnumerable<SalesOrderLine>)Session["PACK_PARKED"];
            PackParkedList = PackParkedList.Where(s => (s.PickId + "").Equals(model.SelectPickedID))
                .Where(x => x.DocNumber == model.SelectOrderNumber);

            return Json(PackParkedList.ToDataSourceResult(request));
        }

        public ActionResult GetPackedSalesLines([DataSourceRequest] DataSourceRequest request, SaleLineView model)
        {

            IEnumerable<SalesOrderLine> PackedList = (IEnumerable<SalesOrderLine>)Session["PACKED"];
            PackedList = PackedList.Where(s => (s.PickId + "").Equals(model.SelectPickedID))
                .Where(x => x.DocNumber == model.SelectOrderNumber);

            return Json(PackedList.ToDataSourceResult(request));

        }

        /// <summary>
        /// Uses the list cached by the released stage read or by ReleasedSalesLines.
        /// </summary>
        public ActionResult GetReleasedSaleslines([DataSourceRequest] DataSourceRequest request, SaleLineView model)
        {

            IEnumerable<SalesOrderLine> released = (IEnumerable<SalesOrderLine>)Session["released"];

            released = released.Where(s => (s.PickId + "").Equals(model.SelectOrderNumber));
            return Json(released.ToDataSourceResult(request));

        }

        public ActionResult GetParkedSalesLines([DataSourceRequest] DataSourceRequest request, SaleLineView model)
        {
            IEnumerable<SalesOrderLine> parked = (IEnumerable<SalesOrderLine>)Session["parked"];
            parked = parked.Where(s => (s.PickId + "").Equals(model.SelectOrderNumber));
            return Json(parked.ToDataSourceResult(request));
        }

        /// <summary>
        /// Completed lines come from the page last fetched by Completed_Read, so only orders on
        /// that page can be found.
        /// </summary>
        public ActionResult GetCompletedSalesLines([DataSourceRequest] DataSourceRequest request, SaleLineView model)
        {
            IEnumerable<SalesOrderLine> complete = (IEnumerable<SalesOrderLine>)Session["completed"];
            complete = complete.Where(s => (s.PickId + "").Equals(model.SelectPickedID))
                .Where(x => x.DocNumber == model.SelectOrderNumber);
            return Json(complete.ToDataSourceResult(request));

        }




        public ActionResult FindCarton()
        {
            return View();
        }

        /// <summary>
        /// Prepares the advanced-option screen for one pick and order, looking up its ship-via in
        /// the cached picked or packed list and resetting the session consignment state for that
        /// pick.
        /// </summary>
        public ActionResult AdvancedOption(string pickId, string orderNumber, string sessionID, string iserror)
        {
            try
            {

                //STEP 1 SET LOCAL VARIABLE 
                string currentSession = "picked";

                // sessionID is compared with the enum name "PACKED"; any other value, including
                // null, uses the picked cache.
                if (sessionID == PickPackType.PACKED.ToString())
                {
                    ViewBag.SessionName = "PACKED";
                    currentSession = "PACKED";

                }
                else
                {
                    ViewBag.SessionName = "Picked";
                }



                // IsError is true only for the exact text "True"; First throws when no cached line
                // matches the pick and order, and that exception ends in the catch below.
                AdvancedOptionView model = new AdvancedOptionView()
                {
                    PickId = pickId,
                    OrderNumber = orderNumber,
                    IsError = (iserror == "True"),
                    ShipmentType = ((List<SalesOrderLine>)Session[currentSession]).First(s => (s.PickId + "").Equals(pickId) && s.DocNumber == orderNumber).ShipVia

                };

                // These session values drive the later consignment and carton calls, and clearing
                // ConsignmentNo makes GetConsignmentNumber fetch a fresh one for this pick.
                this.PickId = pickId;
                this.DocNumber = orderNumber;
                this.ConsignmentNo = "";

                Debug.WriteLine("IsEror = " + model.IsError);

                return View(model);
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing session list, is logged at debug level and the
                // action returns null.
                log.Debug(ex.ToString());
                return null;
            }


        }


        /// <summary>
        /// The tab actions from here to BackOrder each render the partial view named after the
        /// action, by MVC convention, handing it the posted manager model unchanged.
        /// </summary>
        public ActionResult Open(PickPackManagerView model)
        {
            return PartialView(model);
        }

        public ActionResult Released(PickPackManagerView model)
        {
            return PartialView(model);

        }

        public ActionResult Retrieve(PickPackManagerView model)
        {
            return PartialView(model);

        }

        public ActionResult Picked(PickPackManagerView model)
        {

            return PartialView(model);

        }


        public ActionResult ReadyToBePacked(PickPackManagerView model)
        {

            return PartialView(model);

        }

        public ActionResult PackRetrieved(PickPackManagerView model)
        {
            return PartialView(model);

        }
        public ActionResult PackParked(PickPackManagerView model)
        {

            return PartialView(model);

        }

        public ActionResult Packed(PickPackManagerView model)
        {
            return PartialView(model);

        }


        public ActionResult Parked(PickPackManagerView model)
        {

            return PartialView(model);

        }

        public ActionResult Completed(PickPackManagerView model)
        {

            return PartialView(model);

        }

        //BackOrder

        public ActionResult BackOrder(PickPackManagerView model)
        {
            return PartialView(model);

        }


        /// <summary>
        /// The line screens below take a JSON-encoded manager DTO from the query, turn it into a
        /// SaleLineView through convertToLineview and render the view named after the action.
        /// </summary>
        public ActionResult BackOrderSalesLines(String dto)
        {
            SaleLineView SLView = convertToLineview(dto);

            return View(SLView);
        }


        public ActionResult ReadyToBePackedLines(String dto)
        {
            SaleLineView SLView = convertToLineview(dto);

            return View(SLView);
        }

        public ActionResult PackRetrievedLines(String dto)
        {
            SaleLineView SLView = convertToLineview(dto);

            return View(SLView);
        }

        public ActionResult PackParkedLines(String dto)
        {
            SaleLineView SLView = convertToLineview(dto);

            return View(SLView);
        }

        public ActionResult PackedLines(String dto)
        {
            SaleLineView SLView = convertToLineview(dto);

            return View(SLView);
        }

        public ActionResult OpenSalesLines(String dto)
        {
            SaleLineView SLView = convertToLineview(dto);

            return View(SLView);
        }


        public ActionResult ReleasedSalesLines(String dto)
        {
            SaleLineView SLView = convertToLineview(dto);

            // The fetched list is not used here, but getSalesLines caches it in
            // Session["released"], which GetReleasedSaleslines filters when the grid on this view
            // reads.
            IEnumerable<SalesOrderLine> released = getSalesLines(PickPackType.RELEASE);
            SLView.AllowRemove = true;

            return View(SLView);
        }


        public ActionResult RetrieveSalesLines(String dto)
        {
            SaleLineView SLView = convertToLineview(dto);

            // As above, this call refreshes Session["received"] for GetRetrieveSalesLines.
            IEnumerable<SalesOrderLine> retrieved = getSalesLines(PickPackType.RECEIVE);
            return View(SLView);
        }


        public ActionResult ParkedSalesLines(String dto)
        {
            SaleLineView SLView = convertToLineview(dto);

            IEnumerable<SalesOrderLine> parked = getSalesLines(PickPackType.PARK);
            Boolean allowRemove = true;
            // Remove is allowed only when every parked line has QuantityOrdered of zero or less;
            // an empty list leaves it true, and lines of 0 and 2 make it false.
            foreach (SalesOrderLine sol in parked)
            {
                allowRemove &= sol.QuantityOrdered <= 0;
            }
            // The check covers every parked line returned by the API, not only those of the order
            // in the dto.
            SLView.AllowRemove = allowRemove;

            return View(SLView);
        }


        public ActionResult PickedSalesLines(String dto)
        {
            SaleLineView SLView = convertToLineview(dto);
            // Refreshes Session["picked"], which GetPickedSaleslines and AdvancedOption read.
            IEnumerable<SalesOrderLine> picked = getSalesLines(PickPackType.PICK);
            return View(SLView);
        }


        public ActionResult ComplatedSalesLines(String dto)
        {
            SaleLineView SLView = convertToLineview(dto);

            // Called without paging, so the completed cache holds what the API returns for page 0
            // and size 0.
            IEnumerable<SalesOrderLine> completed = getSalesLines(PickPackType.COMPLETE);

            return View(SLView);
        }



        /// <summary>
        /// Collapses lines to one row per pick and error flag: the order number is the largest text
        /// value and the due date the earliest in the group.
        /// </summary>
        private IEnumerable<SalesOrderLine> groupSaleslines(IEnumerable<SalesOrderLine> salesOrders)
        {

            // Max on strings compares text, so for lines "A9" and "A10" under pick 5 the row shows
            // "A9"; a line of pick 5 with IsError set forms a separate row. The query is deferred
            // and runs when the grid result enumerates it.
            salesOrders = salesOrders.GroupBy(s => new { s.PickId, s.IsError })
                    .Select(dataGroup => new SalesOrderLine
                    {
                        PickId = dataGroup.Key.PickId,
                        DocNumber = dataGroup.Max(s => s.DocNumber),
                        DueDate = dataGroup.Min(s => s.DueDate),
                        IsError = dataGroup.Key.IsError

                    });
            return salesOrders;

        }


        /// <summary>
        /// Percent-encodes one query value, turning null into an empty string; for example
        /// "A&amp;B" becomes "A%26B", so the '&amp;' cannot start a new parameter.
        /// </summary>
        private static string EncodeQueryValue(string value)
        {
            return value == null ? "" : Uri.EscapeDataString(value);
        }

        /// <summary>
        /// Parses the JSON dto into the DTO type and wraps it in a SaleLineView; malformed JSON
        /// makes the deserializer throw.
        /// </summary>
        private SaleLineView convertToLineview(string dto)
        {
            PickPackManagerViewDTO PackPackFormdto = new JavaScriptSerializer().Deserialize<PickPackManagerViewDTO>(dto);
            SaleLineView SLView = new SaleLineView(PackPackFormdto);
            return SLView;
        }

        /// <summary>
        /// Fetches one stage's lines from the API, caches the deserialized list in the session key
        /// the line readers use, and returns it; only the COMPLETE case sends page and pageSize.
        /// </summary>
        private IEnumerable<SalesOrderLine> getSalesLines(PickPackType type, int page = 0, int pageSize = 0)
        {

            SessionContext context = CurrentSession;
            string _companyGuid = context.CompanyDatabaseGUID;
            string _connectionstring = context.ConnectionString;


            string _url = "";
            string _response = "";
            IEnumerable<SalesOrderLine> response = null;

            // Session keys by stage: PICK "picked", PARK "parked", RECEIVE "received", COMPLETE
            // "completed", RELEASE "released", READY_TO_BE_PACKED "ready_to_be_packed",
            // PACK_RETRIEVED "PACK_RETRIEVED", PACK_PARKED "PACK_PARKED", PACKED "PACKED".
            switch (type)
            {
                // OPEN and any unlisted type return null without calling the API or touching
                // Session, so callers must not enumerate the result for those types.
                case PickPackType.OPEN:

                    return response;

                case PickPackType.PICK:
                    _url = string.Format(
                   ConfigurationManager.AppSettings["BaseServiceUrl"]
                   + "SalesOrder/GetPickedSalesOrder?connectionstring={0}", EncodeQueryValue(_connectionstring));
                    _response = CallApi(_url, HTTPAction.GET, null);
                    response = new JavaScriptSerializer().Deserialize<List<SalesOrderLine>>(_response);



                    // Each case stores the List it deserialized; AdvancedOption relies on that
                    // concrete type when it casts the cached value to List<SalesOrderLine>.
                    Session["picked"] = response;
                    return response;

                case PickPackType.PARK:

                    _url = string.Format(
                    ConfigurationManager.AppSettings["BaseServiceUrl"]
                    + "SalesOrder/GetParkedSalesOrder?connectionstring={0}", EncodeQueryValue(_connectionstring));

                    _response = CallApi(_url, HTTPAction.GET, null);
                    response = new JavaScriptSerializer().Deserialize<List<SalesOrderLine>>(_response);
                    Session["parked"] = response;
                    return response;

                case PickPackType.RECEIVE:

                    _url = string.Format(
                   ConfigurationManager.AppSettings["BaseServiceUrl"]
                   + "SalesOrder/GetRetreivedSalesOrders?connectionstring={0}", EncodeQueryValue(_connectionstring));

                    _response = CallApi(_url, HTTPAction.GET, null);
                    response = new JavaScriptSerializer().Deserialize<List<SalesOrderLine>>(_response);
                    Session["received"] = response;
                    return response;

                case PickPackType.COMPLETE:

                    _url = string.Format(
                  ConfigurationManager.AppSettings["BaseServiceUrl"]
                  + "SalesOrder/GetCompletededSalesOrder?connectionstring={0}&page={1}&pagesize={2}", EncodeQueryValue(_connectionstring), page, pageSize);

                    _response = CallApi(_url, HTTPAction.GET, null);
                    response = new JavaScriptSerializer().Deserialize<List<SalesOrderLine>>(_response);
                    Session["completed"] = response;
                    return response;

                case PickPackType.RELEASE:

                    _url = string.Format(
                    ConfigurationManager.AppSettings["BaseServiceUrl"]
                    + "SalesOrder/GetReleasedSalesOrder?connectionstring={0}", EncodeQueryValue(_connectionstring));

                    _response = CallApi(_url, HTTPAction.GET, null);
                    response = new JavaScriptSerializer().Deserialize<List<SalesOrderLine>>(_response);
                    Session["released"] = response;
                    return response;

                case PickPackType.READY_TO_BE_PACKED:

                    _url = string.Format(
                   ConfigurationManager.AppSettings["BaseServiceUrl"]
                   + "SalesOrder/GetReadyToBePackedSalesOrder?connectionstring={0}", EncodeQueryValue(_connectionstring));

                    _response = CallApi(_url, HTTPAction.GET, null);
                    response = new JavaScriptSerializer().Deserialize<List<SalesOrderLine>>(_response);
                    Session["ready_to_be_packed"] = response;
                    return response;

                case PickPackType.PACK_RETRIEVED:
                    _url = string.Format(
                   ConfigurationManager.AppSettings["BaseServiceUrl"]
                   + "SalesOrder/GetPackRetrievedSalesOrder?connectionstring={0}", EncodeQueryValue(_connectionstring));

                    _response = CallApi(_url, HTTPAction.GET, null);
                    response = new JavaScriptSerializer().Deserialize<List<SalesOrderLine>>(_response);
                    Session["PACK_RETRIEVED"] = response;
                    return response;

                case PickPackType.PACK_PARKED:
                    _url = string.Format(
                  ConfigurationManager.AppSettings["BaseServiceUrl"]
                  + "SalesOrder/GetPackParkedSalesOrder?connectionstring={0}", EncodeQueryValue(_connectionstring));

                    _response = CallApi(_url, HTTPAction.GET, null);
                    response = new JavaScriptSerializer().Deserialize<List<SalesOrderLine>>(_response);
                    Session["PACK_PARKED"] = response;
                    return response;

                case PickPackType.PACKED:
                    _url = string.Format(
                    ConfigurationManager.AppSettings["BaseServiceUrl"]
                    + "SalesOrder/GetPackedSalesOrder?connectionstring={0}", EncodeQueryValue(_connectionstring));

                    _response = CallApi(_url, HTTPAction.GET, null);
                    response = new JavaScriptSerializer().Deserialize<List<SalesOrderLine>>(_response);
                    Session["PACKED"] = response;
                    return response;
                default:
                    return null;


            }


        }

        /// <summary>
        /// One row per pick, order, error flag and delivery note, with the latest due date; two
        /// lines of one order carrying different delivery notes give two rows.
        /// </summary>
        private IEnumerable<SalesOrderLine> groupSalelinesByDocNumber(IEnumerable<SalesOrderLine> salesOrders)
        {

            StringBuilder sb = new StringBuilder();

            salesOrders = salesOrders.GroupBy(s => new { s.PickId, s.DocNumber, s.IsError, s.ERP_DeliveryNote })
                   .Select(dataGroup => new SalesOrderLine
                   {
                       PickId = dataGroup.Key.PickId,
                       DocNumber = dataGroup.Max(s => s.DocNumber),
                       DueDate = dataGroup.Max(s => s.DueDate),
                       IsError = dataGroup.Key.IsError,
                       ERP_DeliveryNote = dataGroup.Key.ERP_DeliveryNote
                   });

            return salesOrders;

        }

        /// <summary>
        /// One row per pick, order and error flag; lines with different delivery notes merge and
        /// the row keeps the largest note text and the latest due date.
        /// </summary>
        private IEnumerable<SalesOrderLine> groupSalelinesByDocNumberAndPickId(IEnumerable<SalesOrderLine> salesOrders)
        {
            StringBuilder sb = new StringBuilder();

            salesOrders = salesOrders.GroupBy(s => new { s.PickId, s.DocNumber, s.IsError })
                   .Select(dataGroup => new SalesOrderLine
                   {
                       PickId = dataGroup.Key.PickId,
                       DocNumber = dataGroup.Key.DocNumber,
                       DueDate = dataGroup.Max(s => s.DueDate),
                       IsError = dataGroup.Key.IsError,
                       ERP_DeliveryNote = dataGroup.Max(s => s.ERP_DeliveryNote)
                   });

            return salesOrders;

        }

        #region Carton manifest

        /// <summary>
        /// Lists cartons not yet on a manifest for the pick stored in Session by AdvancedOption.
        /// </summary>
        public ActionResult CartonDetail_Read([DataSourceRequest] DataSourceRequest request, tAPI_CartonDetails model)
        {
            IList<tAPI_CartonDetails> cartonDetailList = new CartonService().ReadNonManifestedCartons(CurrentSession, PickId);
            return Json(cartonDetailList.ToDataSourceResult(request));
        }

        /// <summary>
        /// Creates a carton from the grid's dimensions and weight using the session consignment
        /// number, pick and ship-via, and answers with a one-item data source result holding the
        /// saved carton so the Kendo grid can take the new row.
        /// </summary>
        public ActionResult CartonDetail_Create([DataSourceRequest] DataSourceRequest request, tAPI_CartonDetails model)
        {
            Debug.WriteLine("cartondetail create " + model);
            try
            {
                // Int32.Parse throws FormatException when PickId is empty or not numeric, for
                // instance if AdvancedOption has not run; that lands in the catch and the
                // exception text is returned as JSON.
                tAPI_CartonDetails cartonDetail = new CartonService().AddCartonDetail(
                    new CartonDetailUpdateRequest
                    {

                        Length = model.CartonLength,
                        Width = model.CartonWidth,
                        Height = model.CartonHeight,
                        Weight = model.CartonWeight,
                        ConsignmentNo = ConsignmentNo,
                        PickId = Int32.Parse(PickId),
                        ShipViaCode = ShipViaCode,
                        CompanyGuid = CurrentSession.CompanyDatabaseGUID
                    });
                IList<tAPI_CartonDetails> cartonDetailList = new CartonService().ReadNonManifestedCartons(CurrentSession, PickId);
                return Json(
                                new List<tAPI_CartonDetails> { cartonDetail }.ToDataSourceResult(request));
            }
            catch (Exception e)
            {
                return Json(e.ToString());
            }
        }

        /// <summary>
        /// Deletes a carton by its GUID through CartonService and returns the boolean reply;
        /// exceptions come back as their text.
        /// </summary>
        public ActionResult CartonDetail_Delete([DataSourceRequest] DataSourceRequest request, tAPI_CartonDetails model)
        {
            Debug.WriteLine("cartondetail delete " + model);
            try
            {
                bool response = new CartonService().DeleteCartonDetail(
                    CurrentSession, model.CTN_GUID.ToString());
                return Json(response);
            }
            catch (Exception e)
            {
                return Json(e.ToString());
            }
        }

        #endregion Carton manifest
        
        /// <summary>
        /// Posts a new carton for a pick and order to the Shipment/AddNewCarton endpoint.
        /// </summary>
        [HttpPost]
        public ActionResult AddNewCarton(string pickID, string docNum, string warehouse, int noOfItems, string shipVia, string priority,
            int CtnNo, decimal iLength, decimal iWidth, decimal iHeight, decimal iWeight, string unitType, bool requireATL)
        {
            SessionContext context = CurrentSession;

            // Weight is rounded up to a whole number before sending, so 2.1 becomes 3 and 4 stays
            // 4; the dimensions are sent as given.
            CartonRequest request = new CartonRequest()
            {
                Connectionstring = context.ConnectionString,
                PickID = pickID,
                CartonNo = CtnNo,
                DocNum = docNum,
                WarehouseCode = warehouse,
                NoOfItems = noOfItems,
                ShipmentType = shipVia,
                Priority = priority,
                Length = iLength,
                Width = iWidth,
                Height = iHeight,
                Weight = Math.Ceiling(iWeight),
                UnitType = unitType,
                RequireATL = requireATL
            };


            string json = new JavaScriptSerializer().Serialize(request);
            string _url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Shipment/AddNewCarton";

            string response = CallApi(_url, HTTPAction.POST, json);

            // The API replies with a JSON string: "OK ~~" maps to true, and any other text is
            // returned to the client as the message.
            var result = new JavaScriptSerializer().Deserialize<string>(response);

            if(result == "OK ~~")
            {
                return Json(true);

            }else
            {
                return Json(result);
            }

        }

        /* CARTON */

        public ActionResult GetPresetCartons([DataSourceRequest] DataSourceRequest request, CartonRequest model)
        {

            SessionContext context = CurrentSession;
            string _companyGuid = context.CompanyDatabaseGUID;
            string _connectionstring = context.ConnectionString;

            // Preset carton sizes for the carton entry screen, read from the API with the user's
            // connection string.
            string _url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"]
                + "Shipment/GetPresetCartons?connectionstring={0}", EncodeQueryValue(_connectionstring));

            string _response = CallApi(_url, HTTPAction.GET, null);
            IEnumerable<CartonRequest> response = new JavaScriptSerializer().Deserialize<List<CartonRequest>>(_response);
            return Json(response.ToDataSourceResult(request));

        }

       
        /// <summary>
        /// Puts the shipment number on a new ShipmentDetails model for the view; GetShipmentDetails
        /// takes the same number as sNumber.
        /// </summary>
        public ActionResult ShipmentDetails(String sNumber)
        {
            ShipmentDetails shipDet = new ShipmentDetails();
            shipDet.ShipNbr = sNumber;
            return View(shipDet);
        }

        public ActionResult GetShipmentDetails([DataSourceRequest] DataSourceRequest request, String sNumber)
        {
            // Both the connection string and the shipment number are percent-encoded into the
            // query; a null number is sent as an empty value.
            string _url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"]
               + "Shipment/GetShipmentDetails?connectionstring={0}&sNumber={1}", EncodeQueryValue(CurrentSession.ConnectionString), EncodeQueryValue(sNumber));

            string _response = CallApi(_url, HTTPAction.GET, null);
            IEnumerable<ShipmentDetails> response = new JavaScriptSerializer().Deserialize<List<ShipmentDetails>>(_response);

            return Json(response.ToDataSourceResult(request));
        }

    }

    //end
}
