/*
 * Serves the freight manifest screen. Kendo grid and dropdown reads list cartons not yet on a
 * manifest, carriers, services, consignments, articles and manifest files. POST actions generate
 * manifests, send them by FTP, reprint labels and reassign consignments, and a separate action
 * deletes a consignment. Each action creates a new CartonService or ShipmentService, passes
 * CurrentSession, and returns the result as JSON. Most data actions catch exceptions, log them and
 * return a fallback such as false, null or an empty or placeholder list. The carton list is cached
 * in session state so that filtered grid reads reuse the last full load.
 */
using Kendo.Mvc.Extensions;
using BRABEVAN.MVC.Attribute;
using BRABEVAN.MVC.Models.ViewModel;
using BRABEVAN.MVC.Models.ViewModel.SupplyChain;
using BRABEVAN.MVC.Service;
using PelvoVia;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using Kendo.Mvc.UI;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Reflection;
using BRABEVAN.Api.Models;

namespace BRABEVAN.MVC.Controllers
{
    [SessionExpireFilter]
    public class FreightController : AbstractController
	{
        /// <summary>
        /// Session-backed cache of the cartons from the last unfiltered CartonGrid_Read. When
        /// nothing is stored, the getter returns a new empty list without storing it, so items
        /// added to that list are lost; store a list through the setter instead.
        /// </summary>
        public IList<CartonManifest> Cartons
        {
            get
            {
                if (Session["Cartons"] == null)
                {
                    return new List<CartonManifest>();
                }
                else
                {
                    return (IList<CartonManifest>)Session["Cartons"];
                }
            }

            set { Session["Cartons"] = value; }
        }

        [HttpPost]
        public ActionResult SendoFTPByFile(string manifestName) {

            try
            {
                var result = new CartonService().SendoFTPByFile(CurrentSession, manifestName);
                // Passes the service's result to the client unchanged; if the call throws, the
                // client gets false instead.
                return Json(result);
            }
            catch (Exception e)
            {
                log.Error(e.ToString());
            }

            return Json(false);
        }

        [HttpPost]
        public ActionResult ReprintManifestLabel(string manifestName)
        {

            try
            {
                var result = new CartonService().ReprintManifestLabel(CurrentSession, manifestName);
                // The client receives true whenever the service call returns without throwing; the
                // value in result is not passed on.
                return Json(true);
            }
            catch (Exception e)
            {
                log.Error(e.ToString());
            }

            return Json(false);
        }

        [HttpPost]
        public ActionResult SendAllToFTP()
        {

            try
            {
                var result = new CartonService().SendAllToFTP(CurrentSession);
                return Json(result);
            }
            catch (Exception e)
            {
                log.Error(e.ToString());
            }

            return Json(false);
        }

        [HttpPost]
        public ActionResult GenerateManifest() {

            try
            {
                // Works only from the session; no manifest or carton identifiers come from the
                // request.
                var result = new CartonService().GenerateManifest(CurrentSession);
                return Json(result);
            }
            catch (Exception e)
            {
                log.Error(e.ToString());
            }

            return Json(false);
        }

        [HttpPost]
        public ActionResult ReassignmentConsignment(string pickId, string newConsignment,string newShipViaId) {

            try
            {
                var result = new CartonService().ReassignConsignment(CurrentSession, pickId, newConsignment,newShipViaId);
                return Json(result);
            }
            catch (Exception e)
            {
                log.Error(e.ToString());
            }

            return Json(false);
        }

        public ActionResult ReprintLabel(string pickId) {

            try
            {
                var result = new CartonService().ReprintLabel(CurrentSession, pickId);
                return Json(result);
            }
            catch (Exception e)
            {
                log.Error(e.ToString());
            }

            return Json(false);
        }

        public ActionResult Index()
        {
            var Session=CurrentSession;
            // Admins always reach the view. Other users are redirected only when FreightManifest
            // is exactly "N"; any other value, including null, shows the view.
            if (!Session.IsAdmin)
            {
                if (Session.FreightManifest == "N")
                {
                    return RedirectToAction("NoPermission", "Access");
                }
            }

            return View();
        }
        public ActionResult ReassignConsignment(string pickId, string consignmentNumber, string shipViaId, string shipViaName, string carrier) {
            // Fills the view model straight from the request values without looking anything up,
            // so the popup shows whatever the caller sent.
            var view = new ReassignConsignmentView() {
                PickId = pickId,
                ConsignmentNumber = consignmentNumber,
                ShipViaId = shipViaId,
                ShipViaName = shipViaName,
                Carrier=carrier
            };
            return View(view);
        }

        public ActionResult Manifest() {
            return PartialView();
        }
        public ActionResult SendToFTP() {
            return PartialView();
        }

        public ActionResult ConsignmentDropDown_Read([DataSourceRequest] DataSourceRequest request, String pickId) {
            try
            {
                var consignmentNumbers = new CartonService().GetConsignmentNumberByCustomer(CurrentSession, pickId);
                var cnList = consignmentNumbers.Select(v => new DropdownItem<string, string>(v, v)).ToList();
                // Puts an entry with an empty value first, so choosing it means a new consignment.
                // For example, service values ["C1","C2"] become ["", "C1", "C2"], with the first
                // labelled "Assign New Consignment.".
                cnList.Insert(0, new DropdownItem<string, string>("", "Assign New Consignment."));
                return Json(cnList.ToList().ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                log.Error(e.ToString());
            }

            return Json(null);
        }

        public ActionResult ShipViaCodeDropdown_Read([DataSourceRequest] DataSourceRequest request, string carrier, string consignmentNo, string pickId) {

            try
            {
                // Picks the lookup from which inputs are present. With both empty, the result is
                // one default CarrierService placeholder. With carrier only, services come by
                // carrier. Whenever consignmentNo is set, the lookup goes by consignment, even if
                // carrier is empty.
                if (string.IsNullOrEmpty(carrier) && string.IsNullOrEmpty(consignmentNo))
                {
                    return Json(new List<CarrierService> { new CarrierService() }.ToDataSourceResult(request));
                }
                else if (!string.IsNullOrEmpty(carrier) && string.IsNullOrEmpty(consignmentNo))
                {
                    var services = new ShipmentService().GetServiceByCarrier(CurrentSession, carrier, pickId);
                    return Json(services.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
                }
                else {
                    var services = new ShipmentService().GetServiceByConsignmentNo(CurrentSession, carrier, consignmentNo, pickId);
                    return Json(services.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception e)
            {
                log.Error(e.ToString());
            }

            // The failure path returns the same single-placeholder list as the both-empty case, so
            // the dropdown always gets at least one row.
            return Json(new List<CarrierService> { new CarrierService() }.ToDataSourceResult(request));
        }

        public ActionResult GetArticleIds([DataSourceRequest]DataSourceRequest request, String values)
        {
            try
            {
                var result = new ShipmentService().GetArticles(CurrentSession, values);
                // Each article string becomes both the value and the text. The result is returned
                // as a plain list, so paging or filtering in request is not applied.
                var articles = result.Select(v => new DropdownItem<string, string>(v, v));
                return Json(articles, JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                log.Error(e.ToString());
            }

            return Json(null);
        }

        public ActionResult CartonGrid_Read([DataSourceRequest]DataSourceRequest request, string service)
        {
            try
            {
                IList<CartonManifest> cartons = null;

                // An empty service reloads from ShipmentService and replaces the session cache. A
                // non-empty service only filters the cache, so a filtered read with no earlier
                // full load yields an empty grid.
                if (string.IsNullOrEmpty(service))
                {
                    Cartons = new ShipmentService().GetNonManifestedCartons(CurrentSession);
                    cartons = Cartons;
                }
                else
                {
                    // Compares as strings. For example, service "12" keeps cartons whose
                    // ShipViaCode.ToString() is "12".
                    cartons = Cartons.Where(s => s.ShipViaCode.ToString() == service).ToList();
                }

                return Json(cartons.ToDataSourceResult(request));
            }
            catch (Exception e)
            {
                log.Error(e.ToString());
            }

            // On failure the action returns null, which sends the grid an empty response rather
            // than JSON.
            return null;
        }

        public ActionResult CarrierDropdown_Read([DataSourceRequest]DataSourceRequest request)
        {
            try
            {
                return Json(new ShipmentService().GetCarriers(CurrentSession).ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                log.Error(e.ToString());
            }

            return Json(null);
        }

        public ActionResult ServiceDropdown_Read([DataSourceRequest]DataSourceRequest request, string serviceCode)
        {
            // A missing serviceCode and a failed lookup both give an empty list, so the dropdown
            // clears rather than erroring.
            if (!string.IsNullOrEmpty(serviceCode))
            {

                try
                {
                    return Json(new ShipmentService().GetService(CurrentSession, serviceCode).ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
                }
                catch (Exception e)
                {
                    log.Error(e.ToString());
                    return Json(new List<CarrierService>().ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
                }
            }

            return Json(new List<CarrierService>().ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        public ActionResult ManifestFile_Read([DataSourceRequest]DataSourceRequest request)
        {
            try
            {
                return Json(new CartonService().GetManifestFiles(CurrentSession).ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                log.Error(e.ToString());
            }

            // If the lookup throws, the grid receives an empty result instead of an error.
            return Json(new List<ManifestViewData>().ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }


        public ActionResult DeleteConsignment(string pickId, string connoteId,string docNum,string article) {

            // Replies "ok" whenever the call returns; result is not checked, and exceptions from
            // the service are not caught here.
            var result = new CartonService().DeleteConsignment(CurrentSession, pickId, connoteId, docNum,article);
            return Json("ok", JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// One logger named after the declaring type, shared by every action in the controller.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
