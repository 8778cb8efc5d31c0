/*
 * Serves the sales CRM screens for leads, contacts, opportunities, activities and tasks. Nearly
 * every action forwards work to a remote service whose base address comes from the BaseServiceUrl
 * app setting, and passes along the session's connection string. Reads send a GET through CallApi
 * and turn the JSON reply into model lists with JavaScriptSerializer. Writes serialize the model
 * to JSON and POST it with a raw WebRequest; inserts read back the new record id as a plain
 * integer. Task attendees are kept in session state between popup requests and are only written to
 * the service when a task is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Mvc;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using PelvoVia;
using RenriLor.Wrapper;
using System.Xml.Serialization;
using CaldeZo;
using System.Web.WebPages;
using System.Web.Security;
using System.Web.Routing;
using System.Configuration;
using BRABEVAN.MVC.Models.ViewModel;
using BRABEVAN.MVC.Models;
using System.IO;
using System.Reflection;
using BRABEVAN.DataAccess;
using System.Data;
using Newtonsoft.Json;

namespace BRABEVAN.MVC.Controllers
{
    /// <summary>
    /// CurrentSession, CallApi and HTTPAction are members of the AbstractController base.
    /// CurrentSession supplies the connection string, the user identity and the permission fields
    /// (IsAdmin, SalesCrm, Access_Level) that every action here checks or forwards. Write
    /// permission follows one rule throughout: an admin may always act, and a non-admin whose
    /// SalesCrm is "RO" or "N" is sent to Access/NoPermission. List and lookup actions only apply
    /// the "RO" value, and only to decide whether edit buttons are shown.
    /// </summary>
    public class CRMController : AbstractController
    {
        /// <summary>
        /// One log4net logger for the whole controller, named from the declaring type found by
        /// reflection. The catch blocks below write to it at Debug level only, so failures are
        /// recorded only when Debug logging is switched on for this logger.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ActionResult Index()
        {
            var session = CurrentSession;

            #region Security
            // For a non-admin, SalesCrm "N" blocks the CRM home page outright, while "RO" is let
            // through to a read-only view. Admins skip both checks whatever their SalesCrm value
            // is.
            if (!session.IsAdmin)
            {
                if (session.SalesCrm == "N")
                {
                    return RedirectToAction("NoPermission", "Access");
                }
            }
            ViewBag.ShowAddNewButton = true;
            // The add-new button starts visible and is hidden only for a non-admin with SalesCrm
            // "RO". A user with "N" never reaches this point because of the redirect above.
            if (!session.IsAdmin)
            {
                if (session.SalesCrm == "RO")
                {
                    ViewBag.ShowAddNewButton = false;
                }
            }
            #endregion

            CRMView view = new CRMView();
            // The page opens with ClickedButton set to 1, LeadVisible true and ContactVisible
            // false, so the view starts on the lead grid and not the contact grid.
            view.ClickedButton = 1;
            // Only Access_Level 0 gets the view-all switch. GetAllLeads, GetAllOppertunities and
            // GetAllTasks repeat the same Access_Level test on the server, so hiding the switch
            // here is not the only guard.
            if (CurrentSession.Access_Level == 0)
            {
                view.ViewAll = true;
                ViewBag.ShowViewAll = true;
            }
            else
            {
                view.ViewAll = false;
                ViewBag.ShowViewAll = false;
            }
            ViewBag.LeadVisible = true;
            ViewBag.ContactVisible = false;
            return View(view);
        }

        /// <summary>
        /// Supplies the Kendo lead grid. searchValue and viewAll are passed to the service together
        /// with the user name, and each returned row gets a display status and an edit-button flag.
        /// Paging, sorting and filtering of the grid are then done in memory by ToDataSourceResult
        /// on the full list that the service returned.
        /// </summary>
        public ActionResult GetAllLeads([DataSourceRequest]DataSourceRequest request,
           string searchValue, bool viewAll)
        {
            try
            {
                var session = CurrentSession;
                // A viewAll request is honoured only for Access_Level 0. For example, a user at
                // level 2 who posts viewAll=true still sends False, so the service is asked only
                // for what that user's name selects.
                viewAll = viewAll && session.Access_Level == 0;
                string connectionString = session.ConnectionString;
                // Every free-text part is escaped with Uri.EscapeDataString, and a null
                // searchValue becomes an empty string so the escape call does not throw. The bool
                // is appended through its ToString, so the query carries "True" or "False".
                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllLeads?connectionstring=" + Uri.EscapeDataString(connectionString) + "&searchValue=" + Uri.EscapeDataString(searchValue ?? "") + "&viewAll=" + viewAll + "&user=" + Uri.EscapeDataString(CurrentSession.UserName);
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Leads> view = serializer.Deserialize<List<Leads>>(JsonString);

                #region Security
                // Edit buttons are shown unless the caller is a non-admin with SalesCrm "RO". The
                // flag is worked out once and then copied onto every row.
                bool showEditButton = true;
                if (!session.IsAdmin)
                {
                    if (session.SalesCrm == "RO")
                    {
                        showEditButton = false;
                    }
                }
                #endregion

                foreach (var item in view)
                {
                    // Only LeadStatus 1 reads as "Open". Every other value, including 0 or any
                    // status id above 1, is shown as "Closed", whatever the service sent in
                    // StatusName.
                    item.StatusName = item.LeadStatus == 1 ? "Open" : "Closed";
                    item.ShowEditButton = showEditButton;
                }
                // AllowGet is needed because the grid fetches this data with GET, and MVC refuses
                // to return JSON to a GET request without it.
                return Json(view.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // The same catch pattern is used across the controller. It logs the method
                // signature and the message, then throws a new Exception whose text repeats both.
                // The original exception is not attached, so only its message survives past this
                // point.
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Works like GetAllLeads but for contacts. No viewAll flag and no user value is sent, so
        /// the service filters only by searchValue, and rows get only the edit-button flag.
        /// </summary>
        public ActionResult GetAllContacts([DataSourceRequest]DataSourceRequest request,
           string searchValue)
        {
            try
            {
                var session = CurrentSession;
                string connectionString = session.ConnectionString;
                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllContacts?connectionstring=" + Uri.EscapeDataString(connectionString) + "&searchValue=" + Uri.EscapeDataString(searchValue ?? "");
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Contact> view = serializer.Deserialize<List<Contact>>(JsonString);

                #region Security
                bool showEditButton = true;
                if (!session.IsAdmin)
                {
                    if (session.SalesCrm == "RO")
                    {
                        showEditButton = false;
                    }
                }
                #endregion

                foreach (var item in view)
                {
                    item.ShowEditButton = showEditButton;
                }
                return Json(view.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Opportunity grid data, built the same way as GetAllLeads, with the same Access_Level 0
        /// limit on viewAll and the same user-name parameter. Rows get only ShowEditButton; no
        /// status text is derived here.
        /// </summary>
        public ActionResult GetAllOppertunities([DataSourceRequest]DataSourceRequest request,
           string searchValue, bool viewAll)
        {
            try
            {
                var session = CurrentSession;
                viewAll = viewAll && session.Access_Level == 0;
                string connectionString = session.ConnectionString;
                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllOppertunities?connectionstring=" + Uri.EscapeDataString(connectionString) + "&searchValue=" + Uri.EscapeDataString(searchValue ?? "") + "&viewAll=" + viewAll + "&user=" + Uri.EscapeDataString(CurrentSession.UserName);
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Opportunities> view = serializer.Deserialize<List<Opportunities>>(JsonString);

                #region Security
                bool showEditButton = true;
                if (!session.IsAdmin)
                {
                    if (session.SalesCrm == "RO")
                    {
                        showEditButton = false;
                    }
                }
                #endregion

                foreach (var item in view)
                {
                    item.ShowEditButton = showEditButton;
                }
                return Json(view.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }


        public ActionResult GetAllTasks([DataSourceRequest]DataSourceRequest request,
          string searchValue, bool viewAll)
        {
            try
            {
                var session = CurrentSession;
                // The same Access_Level 0 limit applies as for leads and opportunities.
                viewAll = viewAll && session.Access_Level == 0;
                string connectionString = session.ConnectionString;
                // Unlike the lead and opportunity lists, tasks are selected by the session's
                // UserGuid instead of its user name. The value is appended without escaping.
                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllTasks?connectionstring=" + Uri.EscapeDataString(connectionString) + "&searchValue=" + Uri.EscapeDataString(searchValue ?? "") + "&viewAll=" + viewAll + "&userGuid=" + CurrentSession.UserGuid;
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Tasks> view = serializer.Deserialize<List<Tasks>>(JsonString);

                #region Security
                bool showEditButton = true;
                if (!session.IsAdmin)
                {
                    if (session.SalesCrm == "RO")
                    {
                        showEditButton = false;
                    }
                }
                #endregion

                foreach (var item in view)
                {
                    item.ShowEditButton = showEditButton;
                }
                return Json(view.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Builds dropdown items from the lead status lookup. Each item's Text is LeadStatusName
        /// and its Value is LeadStatusID as a string, e.g. ID 1 named "Open" becomes Value "1". The
        /// items keep the order the service returned.
        /// </summary>
        public ActionResult GetAllLeadStatus()
        {
            try
            {
                var session = CurrentSession;
                string connectionString = session.ConnectionString;
                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllLeadStatus?connectionstring=" + Uri.EscapeDataString(connectionString);
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<LeadStatus> view = serializer.Deserialize<List<LeadStatus>>(JsonString);

                List<SelectListItem> items = new List<SelectListItem>();
                foreach (var item in view)
                {
                    items.Add(new SelectListItem() { Text = item.LeadStatusName, Value = item.LeadStatusID.ToString() });
                }

                return Json(items, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Same dropdown shape as GetAllLeadStatus, built from LeadStageName and LeadStageID.
        /// </summary>
        public ActionResult GetAllLeadStages()
        {
            try
            {
                var session = CurrentSession;
                string connectionString = session.ConnectionString;
                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllLeadStages?connectionstring=" + Uri.EscapeDataString(connectionString);
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<LeadStage> view = serializer.Deserialize<List<LeadStage>>(JsonString);

                List<SelectListItem> items = new List<SelectListItem>();
                foreach (var item in view)
                {
                    items.Add(new SelectListItem() { Text = item.LeadStageName, Value = item.LeadStageID.ToString() });
                }

                return Json(items, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Blank lead form. The contact, activity and opportunity panels are switched off because a
        /// lead that has not been saved yet has no id for them to link to.
        /// </summary>
        public ActionResult CreateLead()
        {
            Leads model = new Leads();
            ViewBag.ViewContact = false;
            ViewBag.ViewActivity = false;
            ViewBag.ViewOpportunity = false;
            ViewBag.Type = "Create ";

            #region Security
            var session = CurrentSession;
            if (!session.IsAdmin)
            {
                // On this form "RO" is refused as well as "N", unlike Index, because the form
                // exists only to write.
                if (session.SalesCrm == "RO" || session.SalesCrm == "N")
                {
                    return RedirectToAction("NoPermission", "Access");
                }
            }
            #endregion

            // The owner is prefilled with LogInUserName. The POST later stamps CreatedBy from
            // UserName, which is a different session field.
            model.LeadOwner = CurrentSession.LogInUserName;
            return View(model);
        }

        /// <summary>
        /// Loads one lead into the CreateLead view for editing, with the linked panels switched on
        /// now that the lead has an id. ViewBag.Type "Edit " is what tells the shared view which
        /// mode it is in.
        /// </summary>
        public ActionResult EditLead(int id)
        {
            try
            {
                ViewBag.ViewContact = true;
                ViewBag.ViewActivity = true;
                ViewBag.ViewOpportunity = true;
                ViewBag.Type = "Edit ";

                #region Security
                var session = CurrentSession;
                if (!session.IsAdmin)
                {
                    if (session.SalesCrm == "RO" || session.SalesCrm == "N")
                    {
                        return RedirectToAction("NoPermission", "Access");
                    }
                }
                #endregion

                var sessionContext = CurrentSession;
                string connectionString = sessionContext.ConnectionString;
                string url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetLeadByLeadId?connectionstring=" + Uri.EscapeDataString(connectionString) + "&leadId=" + id;
                string JsonString = CallApi(url1, HTTPAction.GET, null);
                var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Leads> dtLeadsResult = serializer1.Deserialize<List<Leads>>(JsonString);

                Leads model = new Leads();
                // Fields are copied from each row in turn, so when the service returns several
                // rows the last one wins. When it returns none the view gets a blank Leads with
                // LeadID 0.
                foreach (var item in dtLeadsResult)
                {
                    model.LeadID = item.LeadID;
                    model.Company = item.Company;
                    model.LeadOwner = item.LeadOwner;
                    model.LeadStatus = item.LeadStatus;
                    model.LeadStage = item.LeadStage;
                    model.StageName = item.StageName;
                    model.StatusName = item.StatusName;
                    model.MainContactID = item.MainContactID;
                    model.CreatedDate = item.CreatedDate;
                    // The display string uses month-first MM/dd/yyyy, while the ETA and activity
                    // strings elsewhere in this controller use dd/MMM/yyyy.
                    model.CreatedDateString = item.CreatedDate.ToString("MM/dd/yyyy");
                    model.LastDateModified = item.LastDateModified;
                    model.Phone1 = item.Phone1;
                    model.Phone2 = item.Phone2;
                    model.Phone3 = item.Phone3;
                    model.Email = item.Email;
                    model.Web = item.Web;
                    model.AddressLine1 = item.AddressLine1;
                    model.AddressLine2 = item.AddressLine2;
                    model.City = item.City;
                    model.State = item.State;
                    model.ZipCode = item.ZipCode;
                    model.Country = item.Country;
                    model.Converted = item.Converted;
                    model.CreatedBy = item.CreatedBy;
                }

                return View("CreateLead", model);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Inserts a new lead, then redirects to its edit page. The permission check is repeated
        /// here because the POST can be reached without first loading the form.
        /// </summary>
        [HttpPost]
        public ActionResult CreateLead(Leads view)
        {
            try
            {
                var session = CurrentSession;
                if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
                {
                    return RedirectToAction("NoPermission", "Access");
                }

                view.ConnectionString = CurrentSession.ConnectionString;
                // Creation and modification times, Converted "N", Deleted "N" and CreatedBy are
                // set on the server, so any values the form posted for them are overwritten.
                view.CreatedDate = DateTime.Now;
                view.LastDateModified = DateTime.Now;
                view.Converted = "N";
                view.Deleted = "N";
                view.CreatedBy = CurrentSession.UserName;

                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertLead";
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string json = serializer.Serialize(view);
                // A raw WebRequest is used because this call needs a JSON body. The request stream
                // must be fully written and closed by the using blocks before GetResponse is
                // called; otherwise the body would not be complete when the request is sent.
                var webRequest = WebRequest.Create(url);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json; charset=utf-8";
                using (var dataStream = webRequest.GetRequestStream())
                using (var writer = new StreamWriter(dataStream))
                {
                    writer.Write(json);
                }
                int id = 0;
                using (var stream = webRequest.GetResponse().GetResponseStream())
                using (var reader = new StreamReader(stream))
                {
                    string responseText = reader.ReadToEnd();
                    // The service reply must be the new id as bare digits. Anything else makes
                    // int.Parse throw a FormatException, which the catch below rewraps, so the
                    // user gets an error instead of a redirect.
                    id = int.Parse(responseText);
                }

                // The new id is appended to the action name, e.g. id 42 gives "EditLead/42", so
                // the browser lands on the GET EditLead form for the record just created.
                return RedirectToAction("EditLead/" + id);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Updates an existing lead. Only ConnectionString and LastDateModified are set here; every
        /// other field, CreatedDate and CreatedBy included, goes to UpdateLead exactly as the form
        /// posted it.
        /// </summary>
        [HttpPost]
        public ActionResult EditLead(Leads view)
        {
            try
            {
                var session = CurrentSession;
                if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
                {
                    return RedirectToAction("NoPermission", "Access");
                }

                view.ConnectionString = CurrentSession.ConnectionString;
                view.LastDateModified = DateTime.Now;

                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/UpdateLead";
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string json = serializer.Serialize(view);
                var webRequest = WebRequest.Create(url);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json; charset=utf-8";
                using (var dataStream = webRequest.GetRequestStream())
                using (var writer = new StreamWriter(dataStream))
                {
                    writer.Write(json);
                }

                // The reply body is read and then discarded. GetResponse throws a WebException
                // when the service answers with an HTTP error status, so a failed update ends in
                // the catch block and not in the redirect.
                using (var stream = webRequest.GetResponse().GetResponseStream())
                using (var reader = new StreamReader(stream))
                {
                    string responseText = reader.ReadToEnd();
                }

                return RedirectToAction("Index");
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Dropdown of task priorities: Text is Priority and Value is PriorityID as a string.
        /// </summary>
        public ActionResult GetAllTaskPriorities()
        {
            try
            {
                var session = CurrentSession;
                string connectionString = session.ConnectionString;

                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllTaskPriorities?connectionstring=" + Uri.EscapeDataString(connectionString);
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<PelvoVia.TaskPriority> view = serializer.Deserialize<List<PelvoVia.TaskPriority>>(JsonString);

                List<SelectListItem> items = new List<SelectListItem>();
                foreach (var item in view)
                {
                    items.Add(new SelectListItem() { Text = item.Priority, Value = item.PriorityID.ToString() });
                }

                return Json(items, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Dropdown of task categories: Text is Category and Value is CategoryID as a string.
        /// </summary>
        public ActionResult GetAllTaskCategories()
        {
            try
            {
                var session = CurrentSession;
                string connectionString = session.ConnectionString;

                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllTaskCategories?connectionstring=" + Uri.EscapeDataString(connectionString);
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<PelvoVia.TaskCategory> view = serializer.Deserialize<List<PelvoVia.TaskCategory>>(JsonString);

                List<SelectListItem> items = new List<SelectListItem>();
                foreach (var item in view)
                {
                    items.Add(new SelectListItem() { Text = item.Category, Value = item.CategoryID.ToString() });
                }

                return Json(items, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Looks up users matching the typed text within the session's CompanyDatabaseGUID and
        /// returns the user records unchanged. Unlike the other lookups it does not map them to
        /// SelectListItem. The GUID is appended without escaping.
        /// </summary>
        public ActionResult GetAllFrom_tUserRegistration(string text)
        {
            try
            {
                var session = CurrentSession;
                string connectionString = session.ConnectionString;

                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllFrom_tUserRegistration?connectionstring=" + Uri.EscapeDataString(connectionString) + "&searchValue=" + Uri.EscapeDataString(text ?? "") + "&companyGuid=" + session.CompanyDatabaseGUID;
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<CaldeZo.tUser_Registration> view = serializer.Deserialize<List<CaldeZo.tUser_Registration>>(JsonString);
                
                return Json(view, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Same user lookup as GetAllFrom_tUserRegistration, then drops every user who is already
        /// in the session attendee list, so the picker offers only people not yet added to the task
        /// being edited.
        /// </summary>
        public ActionResult GetAllFrom_tUserRegistrationForTaskAttendee(string text)
        {
            try
            {
                var session = CurrentSession;
                string connectionString = session.ConnectionString;

                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllFrom_tUserRegistration?connectionstring=" + Uri.EscapeDataString(connectionString) + "&searchValue=" + Uri.EscapeDataString(text ?? "") + "&companyGuid=" + session.CompanyDatabaseGUID;
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<CaldeZo.tUser_Registration> view = serializer.Deserialize<List<CaldeZo.tUser_Registration>>(JsonString);

                #region Exclude attendees that are already added
                List<CaldeZo.tUser_Registration> availableUsers = new List<CaldeZo.tUser_Registration>();
                foreach (var user in view)
                {
                    // Matching compares AttendeeEmail with EMail_Address_Key exactly as given, so
                    // case matters. For example, if "a@x" is already an attendee, a user keyed
                    // "a@x" is left out but "A@x" is still offered. The TaskAttendees getter runs
                    // again for each user; when no list is in session it yields an empty list and
                    // nobody is left out.
                    if (!TaskAttendees.Any(x => x.AttendeeEmail == user.EMail_Address_Key))
                    {
                        availableUsers.Add(user);
                    }
                }
                #endregion
                
                return Json(availableUsers, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Contact popup in add mode. The lead id is kept on the model so that the POST can link
        /// the new contact to this lead.
        /// </summary>
        public ActionResult AddContact(int leadId)
        {
            Contact model = new Contact();
            model.IsAdd = true;
            model.LeadID = leadId;
            return View(model);
        }

        /// <summary>
        /// Handles both add and edit from the contact popup. ContactID 0 means insert, followed by
        /// a contact-lead relation for LeadID; any other id means update only.
        /// </summary>
        [HttpPost]
        public ActionResult AddContact(Contact contact)
        {
            try
            {
                var session = CurrentSession;
                if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
                {
                    return RedirectToAction("NoPermission", "Access");
                }

                if (contact.ContactID == 0)
                {
                    // Insert path: CreatedDate, LastDateModified and Deleted "N" are set here.
                    // CreatedBy is left as posted, unlike CreateContact, which stamps it from
                    // UserName.
                    contact.ConnectionString = CurrentSession.ConnectionString;
                    contact.CreatedDate = DateTime.Now;
                    contact.LastDateModified = DateTime.Now;
                    contact.Deleted = "N";
                    #region Insert Contact
                    string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertContact";
                    var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    string json = serializer.Serialize(contact);
                    var webRequest = WebRequest.Create(url);
                    webRequest.Method = "POST";
                    webRequest.ContentType = "application/json; charset=utf-8";
                    using (var dataStream = webRequest.GetRequestStream())
                    using (var writer = new StreamWriter(dataStream))
                    {
                        writer.Write(json);
                    }
                    int id = 0;
                    using (var stream = webRequest.GetResponse().GetResponseStream())
                    using (var reader = new StreamReader(stream))
                    {
                        string responseText = reader.ReadToEnd();
                        // The new contact id read here is needed by the relation insert below, so
                        // the two POSTs must run in this order.
                        id = int.Parse(responseText);
                    }
                    #endregion

                    #region Insert COntact Lead Relation
                    // Links the new contact to the lead the popup was opened from. If this second
                    // POST fails, the contact already exists but has no link to the lead.
                    ContactLeadRelation relation = new ContactLeadRelation();
                    relation.LeadID = contact.LeadID;
                    relation.ContactID = id;
                    relation.ConnectionString = CurrentSession.ConnectionString;
                    url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertContactLeadRelation";
                    serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    json = serializer.Serialize(relation);
                    webRequest = WebRequest.Create(url);
                    webRequest.Method = "POST";
                    webRequest.ContentType = "application/json; charset=utf-8";
                    using (var dataStream = webRequest.GetRequestStream())
                    using (var writer = new StreamWriter(dataStream))
                    {
                        writer.Write(json);
                    }

                    using (var stream = webRequest.GetResponse().GetResponseStream())
                    using (var reader = new StreamReader(stream))
                    {
                        string responseText = reader.ReadToEnd();
                    }
                    #endregion

                }
                else
                {
                    // Update path: only the contact row is rewritten. The lead relation is left as
                    // it is, so a changed LeadID in this popup does not move the contact to
                    // another lead.
                    contact.ConnectionString = CurrentSession.ConnectionString;
                    contact.LastDateModified = DateTime.Now;

                    string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/UpdateContact";
                    var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    string json = serializer.Serialize(contact);
                    var webRequest = WebRequest.Create(url);
                    webRequest.Method = "POST";
                    webRequest.ContentType = "application/json; charset=utf-8";
                    using (var dataStream = webRequest.GetRequestStream())
                    using (var writer = new StreamWriter(dataStream))
                    {
                        writer.Write(json);
                    }

                    using (var stream = webRequest.GetResponse().GetResponseStream())
                    using (var reader = new StreamReader(stream))
                    {
                        string responseText = reader.ReadToEnd();
                    }
                }


                // The response is a script that calls CloseWindowContact in the parent window, so
                // this action expects to run inside a popup whose host page defines that function.
                return JavaScript("parent.CloseWindowContact()");
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Loads a contact into the AddContact popup for editing. IsAdd is left at the model's
        /// default, and when several rows come back the last one wins, as in EditLead.
        /// </summary>
        public ActionResult EditContactPopup(int id)
        {
            try
            {
                var sessionContext = CurrentSession;
                string connectionString = sessionContext.ConnectionString;
                string url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetContactByContactId?connectionstring=" + Uri.EscapeDataString(connectionString) + "&contactId=" + id;
                string JsonString1 = CallApi(url1, HTTPAction.GET, null);
                var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Contact> dtContactResul = serializer1.Deserialize<List<Contact>>(JsonString1);
                var view = new Contact();

                foreach (var item in dtContactResul)
                {
                    view.ContactID = item.ContactID;
                    view.LeadID = item.LeadID;
                    view.Company = item.Company;
                    view.Title = item.Title;
                    view.FirstName = item.FirstName;
                    view.LastName = item.LastName;
                    view.Position = item.Position;
                    view.CreatedDate = item.CreatedDate;
                    view.LastDateModified = item.LastDateModified;
                    view.Phone1 = item.Phone1;
                    view.Phone2 = item.Phone2;
                    view.Email = item.Email;
                }

                return View("AddContact", view);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Grid data for the contacts linked to one lead, passed straight to ToDataSourceResult
        /// without edit-button flags.
        /// </summary>
        public ActionResult GetAllLeadContacts([DataSourceRequest]DataSourceRequest request, int leadId)
        {
            try
            {
                string url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetContactsById?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&leadId=" + leadId;
                string JsonString1 = CallApi(url1, HTTPAction.GET, null);
                var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Contact> dtContactResult = serializer1.Deserialize<List<Contact>>(JsonString1);

                return Json(dtContactResult.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Activity popup in add mode. linkId and linkType record what the activity belongs to;
        /// GetAllLeadActivities and GetAllOpportunityActivities later read activities back with
        /// link types "L" and "O". The date defaults to now.
        /// </summary>
        public ActionResult AddActivity(int linkId, string linkType = "")
        {
            Activities model = new Activities();
            model.IsAdd = true;
            model.LinkType = linkType;
            model.ActivityDate = DateTime.Now;
            model.LinkID = linkId;

            return View(model);
        }

        /// <summary>
        /// Add or edit from the activity popup, chosen by ActivityID: 0 inserts and anything else
        /// updates. Both paths refresh ActivityDateString before sending.
        /// </summary>
        [HttpPost]
        public ActionResult AddActivity(Activities view)
        {
            try
            {
                var session = CurrentSession;
                if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
                {
                    return RedirectToAction("NoPermission", "Access");
                }

                if (view.ActivityID == 0)
                {
                    // New activities record LogInUserName as creator, while leads, contacts and
                    // opportunities created through the full forms record UserName.
                    view.CreatedBy = CurrentSession.LogInUserName;
                    view.ConnectionString = CurrentSession.ConnectionString;
                    view.CreatedDate = DateTime.Now;
                    view.LastDateModified = DateTime.Now;
                    view.Deleted = "N";
                    // The date goes out as text as well, e.g. the fifth day of March becomes
                    // "05/Mar/" followed by the year. The MMM part uses the current culture's
                    // month abbreviations, so the text depends on the server culture.
                    view.ActivityDateString = view.ActivityDate.ToString("dd/MMM/yyyy");
                    #region Insert Activity
                    string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertActivity";
                    var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    string json = serializer.Serialize(view);
                    var webRequest = WebRequest.Create(url);
                    webRequest.Method = "POST";
                    webRequest.ContentType = "application/json; charset=utf-8";
                    using (var dataStream = webRequest.GetRequestStream())
                    using (var writer = new StreamWriter(dataStream))
                    {
                        writer.Write(json);
                    }
                    using (var stream = webRequest.GetResponse().GetResponseStream())
                    using (var reader = new StreamReader(stream))
                    {
                        string responseText = reader.ReadToEnd();
                    }
                    #endregion
                }
                else
                {
                    view.ConnectionString = CurrentSession.ConnectionString;
                    view.LastDateModified = DateTime.Now;
                    view.ActivityDateString = view.ActivityDate.ToString("dd/MMM/yyyy");
                    string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/UpdateActivity";
                    var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    string json = serializer.Serialize(view);
                    var webRequest = WebRequest.Create(url);
                    webRequest.Method = "POST";
                    webRequest.ContentType = "application/json; charset=utf-8";
                    using (var dataStream = webRequest.GetRequestStream())
                    using (var writer = new StreamWriter(dataStream))
                    {
                        writer.Write(json);
                    }
                    using (var stream = webRequest.GetResponse().GetResponseStream())
                    using (var reader = new StreamReader(stream))
                    {
                        string responseText = reader.ReadToEnd();
                    }
                }

                // Closes the activity popup through CloseWindowActivity in the parent window. The
                // insert reply is not parsed, so no id is needed or checked on this path.
                return JavaScript("parent.CloseWindowActivity()");
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Loads one activity into the AddActivity popup. LinkType and LinkID are taken from the
        /// stored record, so saving the popup keeps the original link.
        /// </summary>
        public ActionResult EditActivity(int id, string linkType)
        {
            try
            {
                var sessionContext = CurrentSession;
                string connectionString = sessionContext.ConnectionString;
                string url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetActivityByActivityId?connectionstring=" + Uri.EscapeDataString(connectionString) + "&activityId=" + id;
                string JsonString1 = CallApi(url1, HTTPAction.GET, null);
                var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Activities> dtActivityResult = serializer1.Deserialize<List<Activities>>(JsonString1);
                Activities view = new Activities();
                foreach (var item in dtActivityResult)
                {
                    view.ActivityID = item.ActivityID;
                    view.LinkID = item.LinkID;
                    view.ActivityDesc = item.ActivityDesc;
                    view.CreatedBy = item.CreatedBy;
                    view.AssignedTo = item.AssignedTo;
                    view.ActivityDate = item.ActivityDate;
                    view.LinkType = item.LinkType;
                    view.CreatedDate = item.CreatedDate;
                    view.LastDateModified = item.LastDateModified;
                    // This reads view.CreatedDate, which the line above has already set from the
                    // current row, so the string always matches the row that was copied last.
                    view.CreatedDateString = view.CreatedDate.ToString("MM/dd/yyyy");
                }

                return View("AddActivity", view);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Blank task form. TaskAttendees is reset before the permission check, so even a refused
        /// request clears any list left in session by an earlier task form.
        /// </summary>
        public ActionResult CreateTask()
        {
            Tasks model = new Tasks();
            ViewBag.ViewAttendee = false;
            ViewBag.Type = "Create ";
            model.DueDate = DateTime.Now;
            model.ReminderDate = DateTime.Now;
            TaskAttendees = null;

            #region Security
            var session = CurrentSession;
            if (!session.IsAdmin)
            {
                if (session.SalesCrm == "RO" || session.SalesCrm == "N")
                {
                    return RedirectToAction("NoPermission", "Access");
                }
            }
            #endregion

            return View(model);
        }

        /// <summary>
        /// Loads a task and its attendees into the CreateTask view. The session attendee list is
        /// cleared first and then replaced by the task's stored attendees, so later AddAttendee and
        /// RemoveAttendee calls work on this task's list.
        /// </summary>
        public ActionResult EditTask(int id)
        {
            try
            {
                TaskAttendees = null;
                ViewBag.Type = "Edit ";

                #region Security
                var session = CurrentSession;
                if (!session.IsAdmin)
                {
                    if (session.SalesCrm == "RO" || session.SalesCrm == "N")
                    {
                        return RedirectToAction("NoPermission", "Access");
                    }
                }
                #endregion

                var sessionContext = CurrentSession;
                string connectionString = sessionContext.ConnectionString;
                // The task id is sent under the query name leadId, which is the parameter name
                // this GetTaskByTaskId call uses.
                string url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetTaskByTaskId?connectionstring=" + Uri.EscapeDataString(connectionString) + "&leadId=" + id;
                string JsonString = CallApi(url1, HTTPAction.GET, null);
                var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Tasks> dtTaskResult = serializer1.Deserialize<List<Tasks>>(JsonString);
                Tasks view = new Tasks();

                foreach (var item in dtTaskResult)
                {
                    view.TaskID = item.TaskID;
                    view.CreatedDate = item.CreatedDate;
                    // The stored reminder is split for the form's two pickers. Formatting with
                    // "dd/MMM/yyyy" and parsing back keeps only the date, at midnight. The next
                    // line keeps only the time: a time-only string parsed by DateTime.Parse takes
                    // today's date, so 14:30 on any day becomes today at 14:30, and seconds are
                    // dropped.
                    view.ReminderDate = DateTime.Parse(item.ReminderDate.ToString("dd/MMM/yyyy"));
                    view.ReminderTime = DateTime.Parse(item.ReminderDate.ToString("hh:mm tt"));
                    view.LastDateTimeModified = item.LastDateTimeModified;
                    view.AssignedTo = item.AssignedTo;
                    view.CreatedBy = item.CreatedBy;
                    view.CreatedByName = item.CreatedByName;
                    view.Priority = item.Priority;
                    view.Category = item.Category;
                    view.Subject = item.Subject;
                    view.LinkedEntity = item.LinkedEntity;
                    view.EntityID = item.EntityID;
                    view.Description = item.Description;
                    view.DueDate = item.DueDate;
                }

                #region Get Attendees
                // Attendees are fetched by the id from the route, not by the TaskID copied from
                // the reply, so the two agree only when the service found the task.
                url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllAttendeesByTaskId?connectionstring=" + Uri.EscapeDataString(connectionString) + "&taskId=" + id;
                JsonString = CallApi(url1, HTTPAction.GET, null);
                var attendeeList = serializer1.Deserialize<List<PelvoVia.TaskAttendees>>(JsonString);

                // Row ids are numbered 1 to n in service order. RemoveAttendee finds rows by this
                // number and AddAttendee continues from the highest one.
                int i = 1;
                foreach (var item in attendeeList)
                {
                    item.RowId = i;
                    i++;
                }

                // From here until the task is saved, the session holds the working attendee list
                // for this task.
                TaskAttendees = attendeeList;
                #endregion

                return View("CreateTask", view);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Inserts a standalone task from the full form, then posts the session attendee list
        /// against the new id and returns to Index.
        /// </summary>
        [HttpPost]
        public ActionResult CreateTask(Tasks view)
        {
            try
            {
                var session = CurrentSession;
                if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
                {
                    return RedirectToAction("NoPermission", "Access");
                }

                view.ConnectionString = CurrentSession.ConnectionString;
                // CreatedBy must parse as a Guid; a malformed UserGuid throws a FormatException
                // here, before anything is sent.
                view.CreatedBy = Guid.Parse(CurrentSession.UserGuid);
                view.Deleted = "N";
                // Tasks made on this form are stored with LinkedEntity "T" and EntityID -1.
                // AddTask, in contrast, keeps the link posted from its popup.
                view.EntityID = -1;
                view.LinkedEntity = "T";
                // The reminder date and time come from separate pickers and are merged by
                // formatting and reparsing. A date picker value at midnight plus a time picker
                // value of 14:30 gives text ending in "02:30 PM", which parses back to that day at
                // 14:30. Parsing uses the current culture, so it must accept the "dd/MMM/yyyy
                // hh:mm tt" shape.
                view.ReminderDate = DateTime.Parse(view.ReminderDate.ToString("dd/MMM/yyyy") + " " + view.ReminderTime.ToString("hh:mm tt"));
                view.DueDateString = view.DueDate.ToString("dd/MMM/yyyy");
                // The string forms are computed after the merge so that ReminderDateString
                // includes the chosen time.
                view.ReminderDateString = view.ReminderDate.ToString("dd/MMM/yyyy hh:mm tt");
                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertTask";
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string json = serializer.Serialize(view);
                var webRequest = WebRequest.Create(url);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json; charset=utf-8";
                using (var dataStream = webRequest.GetRequestStream())
                using (var writer = new StreamWriter(dataStream))
                {
                    writer.Write(json);
                }
                int id = 0;
                using (var stream = webRequest.GetResponse().GetResponseStream())
                using (var reader = new StreamReader(stream))
                {
                    string responseText = reader.ReadToEnd();
                    id = int.Parse(responseText);
                }

                #region Insert Task Attendee
                // Attendees are posted only after the insert, because each one needs the task id
                // the service has just returned.
                InsertTaskAttendee(id);
                #endregion

                return RedirectToAction("Index");
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Stamps every attendee in the session list with the task id and the connection string,
        /// then posts the whole list as one JSON array to InsertTaskAttendee. When no list is held
        /// in session the getter gives an empty list, so "[]" is posted.
        /// </summary>
        private void InsertTaskAttendee(int taskId)
        {
            var session = CurrentSession;
            foreach (var item in TaskAttendees)
            {
                item.TaskID = taskId;
                item.ConnectionString = session.ConnectionString;
            }
            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertTaskAttendee";
            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            // The list is read through the property a second time here. The stamped TaskID and
            // ConnectionString reach the JSON only when this read returns the same item objects
            // that the loop above changed.
            string json = serializer.Serialize(TaskAttendees);
            var webRequest = WebRequest.Create(url);
            webRequest.Method = "POST";
            webRequest.ContentType = "application/json; charset=utf-8";
            using (var dataStream = webRequest.GetRequestStream())
            using (var writer = new StreamWriter(dataStream))
            {
                writer.Write(json);
            }

            using (var stream = webRequest.GetResponse().GetResponseStream())
            using (var reader = new StreamReader(stream))
            {
                string responseText = reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Updates a task, then replaces its attendees: every stored attendee is deleted and the
        /// session list is inserted again. Attendee changes made in the popup therefore take effect
        /// only through this save.
        /// </summary>
        [HttpPost]
        public ActionResult EditTask(Tasks view)
        {
            try
            {
                var session = CurrentSession;
                if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
                {
                    return RedirectToAction("NoPermission", "Access");
                }

                view.ConnectionString = CurrentSession.ConnectionString;
                // The reminder is merged from the two pickers in the same way as in CreateTask.
                // CreatedBy, EntityID and LinkedEntity are sent as the form posted them.
                view.ReminderDate = DateTime.Parse(view.ReminderDate.ToString("dd/MMM/yyyy") + " " + view.ReminderTime.ToString("hh:mm tt"));
                view.DueDateString = view.DueDate.ToString("dd/MMM/yyyy");
                view.ReminderDateString = view.ReminderDate.ToString("dd/MMM/yyyy hh:mm tt");
                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/UpdateTask";
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string json = serializer.Serialize(view);
                var webRequest = WebRequest.Create(url);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json; charset=utf-8";
                using (var dataStream = webRequest.GetRequestStream())
                using (var writer = new StreamWriter(dataStream))
                {
                    writer.Write(json);
                }

                using (var stream = webRequest.GetResponse().GetResponseStream())
                using (var reader = new StreamReader(stream))
                {
                    string responseText = reader.ReadToEnd();
                }

                //Delete all attendees
                url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/DeleteAttendee?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&id=" + view.TaskID;
                // The delete must come before InsertTaskAttendee; in the other order the fresh
                // rows would be removed too. If the delete succeeds and the insert fails, the task
                // is left with no attendees.
                string result = CallApi(url, HTTPAction.GET, null);

                #region Insert Task Attendee
                InsertTaskAttendee(view.TaskID);
                #endregion

                return RedirectToAction("Index");
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Task popup in add mode, linked to the entity given by linkId and linkType. The session
        /// attendee list is cleared so that a list from an earlier task is not carried over.
        /// </summary>
        public ActionResult AddTask(int linkId, string linkType = "")
        {
            Tasks model = new Tasks();
            model.DueDate = DateTime.Now;
            model.ReminderDate = DateTime.Now;
            TaskAttendees = null;
            model.IsAdd = true;
            model.LinkedEntity = linkType;
            model.EntityID = linkId;

            return View(model);
        }

        /// <summary>
        /// Add or edit from the task popup, chosen by TaskID: 0 inserts the task and then its
        /// attendees, anything else updates it and replaces its attendees the same way EditTask
        /// does. EntityID and LinkedEntity stay as posted, so the link set in AddTask is kept.
        /// </summary>
        [HttpPost]
        public ActionResult AddTask(Tasks view)
        {
            try
            {
                var session = CurrentSession;
                if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
                {
                    return RedirectToAction("NoPermission", "Access");
                }

                if (view.TaskID == 0)
                {
                    view.ConnectionString = CurrentSession.ConnectionString;
                    view.CreatedBy = Guid.Parse(CurrentSession.UserGuid);
                    view.Deleted = "N";
                    view.ReminderDate = DateTime.Parse(view.ReminderDate.ToString("dd/MMM/yyyy") + " " + view.ReminderTime.ToString("hh:mm tt"));
                    view.DueDateString = view.DueDate.ToString("dd/MMM/yyyy");
                    view.ReminderDateString = view.ReminderDate.ToString("dd/MMM/yyyy hh:mm tt");
                    #region Insert Task
                    string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertTask";
                    var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    string json = serializer.Serialize(view);
                    var webRequest = WebRequest.Create(url);
                    webRequest.Method = "POST";
                    webRequest.ContentType = "application/json; charset=utf-8";
                    using (var dataStream = webRequest.GetRequestStream())
                    using (var writer = new StreamWriter(dataStream))
                    {
                        writer.Write(json);
                    }
                    int id = 0;
                    using (var stream = webRequest.GetResponse().GetResponseStream())
                    using (var reader = new StreamReader(stream))
                    {
                        string responseText = reader.ReadToEnd();
                        id = int.Parse(responseText);
                    }
                    #endregion
                    #region Insert Task Attendee
                    // As in CreateTask, attendees can only be inserted once the new task id has
                    // been parsed from the reply.
                    InsertTaskAttendee(id);
                    #endregion
                }
                else
                {
                    view.ConnectionString = CurrentSession.ConnectionString;
                    view.ReminderDate = DateTime.Parse(view.ReminderDate.ToString("dd/MMM/yyyy") + " " + view.ReminderTime.ToString("hh:mm tt"));
                    view.DueDateString = view.DueDate.ToString("dd/MMM/yyyy");
                    view.ReminderDateString = view.ReminderDate.ToString("dd/MMM/yyyy hh:mm tt");
                    string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/UpdateTask";
                    var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    string json = serializer.Serialize(view);
                    var webRequest = WebRequest.Create(url);
                    webRequest.Method = "POST";
                    webRequest.ContentType = "application/json; charset=utf-8";
                    using (var dataStream = webRequest.GetRequestStream())
                    using (var writer = new StreamWriter(dataStream))
                    {
                        writer.Write(json);
                    }
                    using (var stream = webRequest.GetResponse().GetResponseStream())
                    using (var reader = new StreamReader(stream))
                    {
                        string responseText = reader.ReadToEnd();
                    }

                    //Delete all attendees
                    url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/DeleteAttendee?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&id=" + view.TaskID;
                    // The delete-then-insert order is the same as in EditTask, and for the same
                    // reason.
                    string result = CallApi(url, HTTPAction.GET, null);

                    #region Insert Task Attendee
                    InsertTaskAttendee(view.TaskID);
                    #endregion
                }
                // Closes the task popup through CloseWindowTask in the parent window.
                return JavaScript("parent.CloseWindowTask()");
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Same loading steps as EditTask, including the session attendee reset and RowId
        /// numbering, but rendered into the AddTask popup view. linkType is not read; the link
        /// comes from the stored task.
        /// </summary>
        public ActionResult EditTaskPopup(int id, string linkType)
        {
            try
            {
                TaskAttendees = null;
                ViewBag.Type = "Edit ";

                #region Security
                var session = CurrentSession;
                if (!session.IsAdmin)
                {
                    if (session.SalesCrm == "RO" || session.SalesCrm == "N")
                    {
                        return RedirectToAction("NoPermission", "Access");
                    }
                }
                #endregion

                var sessionContext = CurrentSession;
                string connectionString = sessionContext.ConnectionString;
                string url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetTaskByTaskId?connectionstring=" + Uri.EscapeDataString(connectionString) + "&leadId=" + id;
                string JsonString = CallApi(url1, HTTPAction.GET, null);
                var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Tasks> dtTaskResult = serializer1.Deserialize<List<Tasks>>(JsonString);
                Tasks view = new Tasks();

                foreach (var item in dtTaskResult)
                {
                    view.TaskID = item.TaskID;
                    view.CreatedDate = item.CreatedDate;
                    view.ReminderDate = DateTime.Parse(item.ReminderDate.ToString("dd/MMM/yyyy"));
                    view.ReminderTime = DateTime.Parse(item.ReminderDate.ToString("hh:mm tt"));
                    view.LastDateTimeModified = item.LastDateTimeModified;
                    view.AssignedTo = item.AssignedTo;
                    view.CreatedBy = item.CreatedBy;
                    view.CreatedByName = item.CreatedByName;
                    view.Priority = item.Priority;
                    view.Category = item.Category;
                    view.Subject = item.Subject;
                    view.LinkedEntity = item.LinkedEntity;
                    view.EntityID = item.EntityID;
                    view.Description = item.Description;
                    view.DueDate = item.DueDate;
                }

                #region Get Attendees
                url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllAttendeesByTaskId?connectionstring=" + Uri.EscapeDataString(connectionString) + "&taskId=" + id;
                JsonString = CallApi(url1, HTTPAction.GET, null);
                var attendeeList = serializer1.Deserialize<List<PelvoVia.TaskAttendees>>(JsonString);

                int i = 1;
                foreach (var item in attendeeList)
                {
                    item.RowId = i;
                    i++;
                }

                TaskAttendees = attendeeList;
                #endregion

                return View("AddTask", view);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Fetches the tasks linked to one entity. The helpers below pass link type "L" with a lead
        /// id and "O" with an opportunity id. A null linkType is sent as an empty string. The list
        /// is returned as deserialized, with no mapping or edit flags.
        /// </summary>
        public List<Tasks> GetAllLinkedTasks(int linkId, string linkType)
        {
            try
            {
                string url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetTasksById?linkType=" + Uri.EscapeDataString(linkType ?? "") + "&connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&linkId=" + linkId;
                string JsonString1 = CallApi(url1, HTTPAction.GET, null);
                var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Tasks> response = serializer1.Deserialize<List<Tasks>>(JsonString1);
                return response;
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Popup for turning a lead into a customer; only the lead id is preset.
        /// </summary>
        public ActionResult ConvertLead(int id)
        {
            Customer model = new Customer();
            model.LeadID = id;
            return View(model);
        }

        /// <summary>
        /// Converts a lead: first refuses a CustomerId that already exists, then marks the lead
        /// Converted "Y" and stores the customer id on it through UpdateLeadWithCustomerId.
        /// </summary>
        [HttpPost]
        public ActionResult ConvertLead(Customer view)
        {
            try
            {
                var session = CurrentSession;
                if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
                {
                    return RedirectToAction("NoPermission", "Access");
                }

                string connectionString = session.ConnectionString;
                // A null CustomerId is sent as an empty string, so the existence check still runs.
                string url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/CustomerIdAlreadyExists?connectionstring=" + Uri.EscapeDataString(connectionString) + "&id=" + Uri.EscapeDataString(view.CustomerId ?? "");
                bool custExists = false;

                string response = "";
                response = CallApi(url1, HTTPAction.GET, null);
                // The reply is read as a DataTable through Newtonsoft. A reply of null, or a table
                // with no rows, counts as no match; any row at all counts as already taken.
                DataTable dt = (DataTable)JsonConvert.DeserializeObject(response, (typeof(DataTable)));
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        custExists = true;
                    }
                }

                if (custExists)
                {
                    // On a duplicate id the popup stays open and a script writes "Customer already
                    // exists." into the labelCustomerId element; the lead is not changed.
                    return JavaScript("document.getElementById('labelCustomerId').innerHTML = 'Customer already exists.'");
                }

                // A fresh Leads object carries only the fields this update needs: connection
                // string, modification time, Converted "Y", the customer id and the lead id. No
                // other lead field is taken from the form.
                Leads lead = new Leads();
                lead.ConnectionString = CurrentSession.ConnectionString;
                lead.LastDateModified = DateTime.Now;
                lead.Converted = "Y";
                lead.CustomerID = view.CustomerId;
                lead.LeadID = view.LeadID;

                url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/UpdateLeadWithCustomerId";
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string json = serializer.Serialize(lead);

                var webRequest = WebRequest.Create(url1);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json; charset=utf-8";
                using (var dataStream = webRequest.GetRequestStream())
                using (var writer = new StreamWriter(dataStream))
                {
                    writer.Write(json);
                }

                using (var stream = webRequest.GetResponse().GetResponseStream())
                using (var reader = new StreamReader(stream))
                {
                    string responseText = reader.ReadToEnd();
                }

                // Closes the conversion popup through CloseWindowConvert in the parent window.
                return JavaScript("parent.CloseWindowConvert()");
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Opportunity popup in add mode, opened from a lead. The lead id is stored in OpCompany,
        /// which is the field that ties an opportunity to its lead for GetOpportunitiesById. The
        /// ETA defaults to now and the owner to LogInUserName.
        /// </summary>
        public ActionResult AddOpportunity(int leadId)
        {
            Opportunities model = new Opportunities();
            model.OpCompany = leadId;
            model.ETADate = DateTime.Now;
            ViewBag.ViewActivity = false;
            model.OpOwner = CurrentSession.LogInUserName;
            return View(model);
        }

        /// <summary>
        /// Add or edit from the opportunity popup, chosen by OpportunityID: 0 inserts with
        /// server-set dates, Deleted "N" and CreatedBy, anything else updates. Both paths refresh
        /// ETADateString.
        /// </summary>
        [HttpPost]
        public ActionResult AddOpportunity(Opportunities opportunity)
        {
            try
            {
                var session = CurrentSession;
                if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
                {
                    return RedirectToAction("NoPermission", "Access");
                }

                if (opportunity.OpportunityID == 0)
                {
                    opportunity.ConnectionString = CurrentSession.ConnectionString;
                    opportunity.CreatedDate = DateTime.Now;
                    opportunity.LastDateModified = DateTime.Now;
                    opportunity.Deleted = "N";
                    // ETADate goes out as "dd/MMM/yyyy" text as well, e.g. the fifth of March
                    // becomes "05/Mar/" plus the year, using the server culture's month
                    // abbreviations.
                    opportunity.ETADateString = opportunity.ETADate.ToString("dd/MMM/yyyy");
                    opportunity.CreatedBy = CurrentSession.UserName;
                    #region Insert Opportunity
                    string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertOpportunity";
                    var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    string json = serializer.Serialize(opportunity);
                    var webRequest = WebRequest.Create(url);
                    webRequest.Method = "POST";
                    webRequest.ContentType = "application/json; charset=utf-8";
                    using (var dataStream = webRequest.GetRequestStream())
                    using (var writer = new StreamWriter(dataStream))
                    {
                        writer.Write(json);
                    }
                    int id = 0;
                    using (var stream = webRequest.GetResponse().GetResponseStream())
                    using (var reader = new StreamReader(stream))
                    {
                        string responseText = reader.ReadToEnd();
                        // The reply must still parse as an integer; a non-numeric reply throws
                        // here even though the popup closes without using the id.
                        id = int.Parse(responseText);
                    }
                    #endregion
                }
                else
                {
                    opportunity.ConnectionString = CurrentSession.ConnectionString;
                    opportunity.LastDateModified = DateTime.Now;
                    opportunity.ETADateString = opportunity.ETADate.ToString("dd/MMM/yyyy");
                    string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/UpdateOpportunity";
                    var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    string json = serializer.Serialize(opportunity);
                    var webRequest = WebRequest.Create(url);
                    webRequest.Method = "POST";
                    webRequest.ContentType = "application/json; charset=utf-8";
                    using (var dataStream = webRequest.GetRequestStream())
                    using (var writer = new StreamWriter(dataStream))
                    {
                        writer.Write(json);
                    }

                    using (var stream = webRequest.GetResponse().GetResponseStream())
                    using (var reader = new StreamReader(stream))
                    {
                        string responseText = reader.ReadToEnd();
                    }
                }


                // Closes the opportunity popup through CloseWindowOpportunity in the parent
                // window.
                return JavaScript("parent.CloseWindowOpportunity()");
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Loads an opportunity into the AddOpportunity popup with the activity panel switched on.
        /// When several rows come back the last one wins; when none do, a blank model with
        /// OpportunityID 0 is shown.
        /// </summary>
        public ActionResult EditOpportunityPopup(int id)
        {
            try
            {
                ViewBag.ViewActivity = true;
                var sessionContext = CurrentSession;
                string connectionString = sessionContext.ConnectionString;

                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetOpportunityByOpportunityId?connectionstring=" + Uri.EscapeDataString(connectionString) + "&opportunityId=" + id;
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Opportunities> response = serializer.Deserialize<List<Opportunities>>(JsonString);

                Opportunities model = new Opportunities();
                foreach (var item in response)
                {
                    model.OpportunityID = item.OpportunityID;
                    model.OpportunityDesc = item.OpportunityDesc;
                    model.OpSubject = item.OpSubject;
                    model.OpStatus = item.OpStatus;
                    model.OpStage = item.OpStage;
                    model.OpAmount = item.OpAmount;
                    model.OpCompany = item.OpCompany;
                    model.OpOwner = item.OpOwner;
                    model.CreatedDate = item.CreatedDate;
                    model.ETADate = item.ETADate;
                    model.LastDateModified = item.LastDateModified;
                    model.CreatedDateString = item.CreatedDate.ToString("MM/dd/yyyy");
                    model.CreatedBy = item.CreatedBy;
                }

                return View("AddOpportunity", model);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Lead lookup for the contact form's company picker, filtered by the typed text.
        /// </summary>
        public ActionResult GetAllCompaniesForContact(string text)
        {
            try
            {
                var session = CurrentSession;
                string connectionString = session.ConnectionString;

                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllCompaniesForContact?connectionstring=" + Uri.EscapeDataString(connectionString) + "&searchValue=" + Uri.EscapeDataString(text ?? "");
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<PelvoVia.Leads> view = serializer.Deserialize<List<PelvoVia.Leads>>(JsonString);

                List<SelectListItem> items = new List<SelectListItem>();
                foreach (var item in view)
                {
                    // Text puts the lead id in front of the company name so that companies with
                    // the same name can be told apart; lead 42 for "Acme" shows "42-Acme" with
                    // Value "42".
                    items.Add(new SelectListItem() { Text = item.LeadID + "-" + item.Company, Value = item.LeadID.ToString() });
                }

                return Json(items, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Grid data for the opportunities whose lead is leadId, passed straight to
        /// ToDataSourceResult without edit-button flags.
        /// </summary>
        public ActionResult GetAllLeadOpportunities([DataSourceRequest]DataSourceRequest request, int leadId)
        {
            try
            {
                string url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetOpportunitiesById?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&leadId=" + leadId;
                string JsonString1 = CallApi(url1, HTTPAction.GET, null);
                var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Opportunities> dtOpportunityResult = serializer1.Deserialize<List<Opportunities>>(JsonString1);

                return Json(dtOpportunityResult.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Blank opportunity form with the activity panel off, since there is no id yet. The ETA
        /// defaults to now and the owner to LogInUserName.
        /// </summary>
        public ActionResult CreateOpportunity()
        {
            Opportunities model = new Opportunities();

            #region Security
            var session = CurrentSession;
            if (!session.IsAdmin)
            {
                if (session.SalesCrm == "RO" || session.SalesCrm == "N")
                {
                    return RedirectToAction("NoPermission", "Access");
                }
            }
            #endregion

            model.ETADate = DateTime.Now;
            ViewBag.ViewActivity = false;
            model.OpOwner = CurrentSession.LogInUserName;
            ViewBag.Type = "Create ";
            return View(model);
        }

        /// <summary>
        /// Loads an opportunity into the CreateOpportunity view in edit mode; row handling is the
        /// same as EditOpportunityPopup.
        /// </summary>
        public ActionResult EditOpportunity(int id)
        {
            try
            {
                ViewBag.ViewActivity = true;
                ViewBag.Type = "Edit ";

                #region Security
                var session = CurrentSession;
                if (!session.IsAdmin)
                {
                    if (session.SalesCrm == "RO" || session.SalesCrm == "N")
                    {
                        return RedirectToAction("NoPermission", "Access");
                    }
                }
                #endregion

                var sessionContext = CurrentSession;
                string connectionString = sessionContext.ConnectionString;

                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetOpportunityByOpportunityId?connectionstring=" + Uri.EscapeDataString(connectionString) + "&opportunityId=" + id;
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Opportunities> response = serializer.Deserialize<List<Opportunities>>(JsonString);

                Opportunities model = new Opportunities();
                foreach (var item in response)
                {
                    model.OpportunityID = item.OpportunityID;
                    model.OpportunityDesc = item.OpportunityDesc;
                    model.OpSubject = item.OpSubject;
                    model.OpStatus = item.OpStatus;
                    model.OpStage = item.OpStage;
                    model.OpAmount = item.OpAmount;
                    model.OpCompany = item.OpCompany;
                    model.OpOwner = item.OpOwner;
                    model.CreatedDate = item.CreatedDate;
                    model.ETADate = item.ETADate;
                    model.LastDateModified = item.LastDateModified;
                    model.CreatedDateString = item.CreatedDate.ToString("MM/dd/yyyy");
                    model.CreatedBy = item.CreatedBy;
                }

                return View("CreateOpportunity", model);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Inserts an opportunity from the full form with server-set dates, Deleted "N", CreatedBy
        /// from UserName and the ETA string, then redirects to its edit page.
        /// </summary>
        [HttpPost]
        public ActionResult CreateOpportunity(Opportunities view)
        {
            try
            {
                var session = CurrentSession;
                if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
                {
                    return RedirectToAction("NoPermission", "Access");
                }

                view.ConnectionString = CurrentSession.ConnectionString;
                view.CreatedDate = DateTime.Now;
                view.LastDateModified = DateTime.Now;
                view.Deleted = "N";
                view.CreatedBy = CurrentSession.UserName;
                view.ETADateString = view.ETADate.ToString("dd/MMM/yyyy");
                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertOpportunity";
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string json = serializer.Serialize(view);
                var webRequest = WebRequest.Create(url);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json; charset=utf-8";
                using (var dataStream = webRequest.GetRequestStream())
                using (var writer = new StreamWriter(dataStream))
                {
                    writer.Write(json);
                }
                int id = 0;
                using (var stream = webRequest.GetResponse().GetResponseStream())
                using (var reader = new StreamReader(stream))
                {
                    string responseText = reader.ReadToEnd();
                    id = int.Parse(responseText);
                }

                // As with leads, the new id is appended to the action name, e.g. 7 gives
                // "EditOpportunity/7", so the browser opens the edit form for the record just
                // created.
                return RedirectToAction("EditOpportunity/" + id);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Updates an opportunity. Only the connection string, modification time and ETA string are
        /// set here; every other field is sent as posted.
        /// </summary>
        [HttpPost]
        public ActionResult EditOpportunity(Opportunities view)
        {
            try
            {
                var session = CurrentSession;
                if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
                {
                    return RedirectToAction("NoPermission", "Access");
                }

                view.ConnectionString = CurrentSession.ConnectionString;
                view.LastDateModified = DateTime.Now;
                view.ETADateString = view.ETADate.ToString("dd/MMM/yyyy");
                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/UpdateOpportunity";
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string json = serializer.Serialize(view);
                var webRequest = WebRequest.Create(url);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json; charset=utf-8";
                using (var dataStream = webRequest.GetRequestStream())
                using (var writer = new StreamWriter(dataStream))
                {
                    writer.Write(json);
                }

                using (var stream = webRequest.GetResponse().GetResponseStream())
                using (var reader = new StreamReader(stream))
                {
                    string responseText = reader.ReadToEnd();
                }


                return RedirectToAction("Index");
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Opportunity statuses come back in the same LeadStatus shape used for lead statuses, so
        /// the dropdown is built from LeadStatusName and LeadStatusID.
        /// </summary>
        public ActionResult GetAllOpportunityStatus()
        {
            try
            {
                var session = CurrentSession;
                string connectionString = session.ConnectionString;
                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllOpportunityStatus?connectionstring=" + Uri.EscapeDataString(connectionString);
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<LeadStatus> view = serializer.Deserialize<List<LeadStatus>>(JsonString);

                List<SelectListItem> items = new List<SelectListItem>();
                foreach (var item in view)
                {
                    items.Add(new SelectListItem() { Text = item.LeadStatusName, Value = item.LeadStatusID.ToString() });
                }

                return Json(items, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Dropdown of opportunity stages: Text is OpStage and Value is OpStageID as a string.
        /// </summary>
        public ActionResult GetAllOpportunityStages()
        {
            try
            {
                var session = CurrentSession;
                string connectionString = session.ConnectionString;
                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllOpportunityStages?connectionstring=" + Uri.EscapeDataString(connectionString);
                string JsonString = CallApi(url, HTTPAction.GET, null);
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<OpportunityStage> view = serializer.Deserialize<List<OpportunityStage>>(JsonString);

                List<SelectListItem> items = new List<SelectListItem>();
                foreach (var item in view)
                {
                    items.Add(new SelectListItem() { Text = item.OpStage, Value = item.OpStageID.ToString() });
                }

                return Json(items, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Blank contact form. The lead panel is switched off because an unsaved contact has no id
        /// to list leads against.
        /// </summary>
        public ActionResult CreateContact()
        {
            Contact model = new Contact();
            ViewBag.ViewLead = false;
            ViewBag.Type = "Create ";
            #region Security
            var session = CurrentSession;
            if (!session.IsAdmin)
            {
                if (session.SalesCrm == "RO" || session.SalesCrm == "N")
                {
                    return RedirectToAction("NoPermission", "Access");
                }
            }
            #endregion
            return View(model);
        }

        /// <summary>
        /// Loads a contact into the CreateContact view in edit mode with its lead panel on. When
        /// several rows come back the last one wins.
        /// </summary>
        public ActionResult EditContact(int id)
        {
            try
            {
                ViewBag.ViewLead = true;
                ViewBag.Type = "Edit ";

                #region Security
                var session = CurrentSession;
                if (!session.IsAdmin)
                {
                    if (session.SalesCrm == "RO" || session.SalesCrm == "N")
                    {
                        return RedirectToAction("NoPermission", "Access");
                    }
                }
                #endregion

                var sessionContext = CurrentSession;
                string connectionString = sessionContext.ConnectionString;
                string url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetContactByContactId?connectionstring=" + Uri.EscapeDataString(connectionString) + "&contactId=" + id;
                string JsonString1 = CallApi(url1, HTTPAction.GET, null);
                var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Contact> dtContactResul = serializer1.Deserialize<List<Contact>>(JsonString1);
                var view = new Contact();

                foreach (var item in dtContactResul)
                {
                    view.ContactID = item.ContactID;
                    view.LeadID = item.LeadID;
                    view.Company = item.Company;
                    view.Title = item.Title;
                    view.FirstName = item.FirstName;
                    view.LastName = item.LastName;
                    view.Position = item.Position;
                    view.CreatedDate = item.CreatedDate;
                    view.LastDateModified = item.LastDateModified;
                    view.Phone1 = item.Phone1;
                    view.Phone2 = item.Phone2;
                    view.Email = item.Email;
                    // The lead id as loaded is kept in PreviousLeadID so that the POST can delete
                    // the old contact-lead relation before adding the new one.
                    view.PreviousLeadID = item.LeadID;
                    view.CreatedBy = item.CreatedBy;
                }

                return View("CreateContact", view);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Inserts a contact from the full form, links it to the chosen LeadID, then redirects to
        /// its edit page. CreatedBy is stamped from UserName here, unlike the AddContact popup.
        /// </summary>
        [HttpPost]
        public ActionResult CreateContact(Contact contact)
        {
            try
            {
                var session = CurrentSession;
                if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
                {
                    return RedirectToAction("NoPermission", "Access");
                }

                contact.ConnectionString = CurrentSession.ConnectionString;
                contact.CreatedDate = DateTime.Now;
                contact.LastDateModified = DateTime.Now;
                contact.Deleted = "N";
                contact.CreatedBy = CurrentSession.UserName;
                #region Insert Contact
                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertContact";
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string json = serializer.Serialize(contact);
                var webRequest = WebRequest.Create(url);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json; charset=utf-8";
                using (var dataStream = webRequest.GetRequestStream())
                using (var writer = new StreamWriter(dataStream))
                {
                    writer.Write(json);
                }
                int id = 0;
                using (var stream = webRequest.GetResponse().GetResponseStream())
                using (var reader = new StreamReader(stream))
                {
                    string responseText = reader.ReadToEnd();
                    id = int.Parse(responseText);
                }
                #endregion

                #region Insert COntact Lead Relation
                // The relation needs the id returned by the insert above, so these two POSTs
                // cannot be reordered. A failure here leaves a contact with no lead link.
                ContactLeadRelation relation = new ContactLeadRelation();
                relation.LeadID = contact.LeadID;
                relation.ContactID = id;
                relation.ConnectionString = CurrentSession.ConnectionString;
                url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertContactLeadRelation";
                serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                json = serializer.Serialize(relation);
                webRequest = WebRequest.Create(url);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json; charset=utf-8";
                using (var dataStream = webRequest.GetRequestStream())
                using (var writer = new StreamWriter(dataStream))
                {
                    writer.Write(json);
                }

                using (var stream = webRequest.GetResponse().GetResponseStream())
                using (var reader = new StreamReader(stream))
                {
                    string responseText = reader.ReadToEnd();
                }
                #endregion

                // The new id is appended to the action name, e.g. 15 gives "EditContact/15".
                return RedirectToAction("EditContact/" + id);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Updates a contact and moves its lead link: the relation to PreviousLeadID is deleted and
        /// one to LeadID is inserted.
        /// </summary>
        [HttpPost]
        public ActionResult EditContact(Contact contact)
        {
            try
            {
                var session = CurrentSession;
                if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
                {
                    return RedirectToAction("NoPermission", "Access");
                }

                contact.ConnectionString = CurrentSession.ConnectionString;
                contact.LastDateModified = DateTime.Now;

                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/UpdateContact";
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                string json = serializer.Serialize(contact);
                var webRequest = WebRequest.Create(url);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json; charset=utf-8";
                using (var dataStream = webRequest.GetRequestStream())
                using (var writer = new StreamWriter(dataStream))
                {
                    writer.Write(json);
                }

                using (var stream = webRequest.GetResponse().GetResponseStream())
                using (var reader = new StreamReader(stream))
                {
                    string responseText = reader.ReadToEnd();
                }

                //Delete From Contact Lead Relation
                url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/DeleteContactLeadRelation?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) +
                        "&contactId=" + contact.ContactID + "&leadId=" + contact.PreviousLeadID;
                // Deleting before inserting means an unchanged lead is simply recreated and not
                // duplicated. For example, PreviousLeadID 3 and LeadID 3 deletes and re-adds the
                // pair for lead 3, while PreviousLeadID 3 and LeadID 8 moves the contact from lead
                // 3 to lead 8. The result text is not checked.
                string result = CallApi(url, HTTPAction.GET, null);

                // If this insert fails after the delete has succeeded, the contact is left linked
                // to no lead.
                ContactLeadRelation relation = new ContactLeadRelation();
                relation.LeadID = contact.LeadID;
                relation.ContactID = contact.ContactID;
                relation.ConnectionString = CurrentSession.ConnectionString;
                url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertContactLeadRelation";
                serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                json = serializer.Serialize(relation);
                webRequest = WebRequest.Create(url);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json; charset=utf-8";
                using (var dataStream = webRequest.GetRequestStream())
                using (var writer = new StreamWriter(dataStream))
                {
                    writer.Write(json);
                }

                using (var stream = webRequest.GetResponse().GetResponseStream())
                using (var reader = new StreamReader(stream))
                {
                    string responseText = reader.ReadToEnd();
                }

                return RedirectToAction("Index");
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Grid data for the leads linked to one contact, passed straight to ToDataSourceResult.
        /// </summary>
        public ActionResult GetAllLeadsByContactId([DataSourceRequest]DataSourceRequest request, int contactId)
        {
            try
            {
                string url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllLeadsByContactId?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&contactId=" + contactId;
                string JsonString1 = CallApi(url1, HTTPAction.GET, null);
                var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Leads> dtLeadResult = serializer1.Deserialize<List<Leads>>(JsonString1);

                return Json(dtLeadResult.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Lead popup opened from a contact. The contact id is preset so that the POST can link the
        /// new lead back to it, and the owner is prefilled with LogInUserName.
        /// </summary>
        public ActionResult AddLead(int contactId)
        {
            Leads model = new Leads();
            model.ContactID = contactId;
            model.LeadOwner = CurrentSession.LogInUserName;
            return View(model);
        }

        /// <summary>
        /// Add or edit from the lead popup, chosen by LeadID: 0 inserts and then links the new lead
        /// to ContactID, anything else updates the lead only. The insert path does not set
        /// Converted or CreatedBy, so both are sent as posted.
        /// </summary>
        [HttpPost]
        public ActionResult AddLead(Leads lead)
        {
            try
            {
                var session = CurrentSession;
                if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
                {
                    return RedirectToAction("NoPermission", "Access");
                }

                if (lead.LeadID == 0)
                {
                    lead.ConnectionString = CurrentSession.ConnectionString;
                    lead.CreatedDate = DateTime.Now;
                    lead.LastDateModified = DateTime.Now;
                    lead.Deleted = "N";
                    #region Insert Lead
                    string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertLead";
                    var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    string json = serializer.Serialize(lead);
                    var webRequest = WebRequest.Create(url);
                    webRequest.Method = "POST";
                    webRequest.ContentType = "application/json; charset=utf-8";
                    using (var dataStream = webRequest.GetRequestStream())
                    using (var writer = new StreamWriter(dataStream))
                    {
                        writer.Write(json);
                    }
                    int id = 0;
                    using (var stream = webRequest.GetResponse().GetResponseStream())
                    using (var reader = new StreamReader(stream))
                    {
                        string responseText = reader.ReadToEnd();
                        id = int.Parse(responseText);
                    }
                    #endregion
                    #region Insert Contact Lead Relation
                    // The relation is built with the new lead id and the contact the popup came
                    // from, the reverse of the contact insert paths, which use a new contact id
                    // and a known lead.
                    ContactLeadRelation relation = new ContactLeadRelation();
                    relation.LeadID = id;
                    relation.ContactID = lead.ContactID;
                    relation.ConnectionString = CurrentSession.ConnectionString;
                    url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertContactLeadRelation";
                    serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    json = serializer.Serialize(relation);
                    webRequest = WebRequest.Create(url);
                    webRequest.Method = "POST";
                    webRequest.ContentType = "application/json; charset=utf-8";
                    using (var dataStream = webRequest.GetRequestStream())
                    using (var writer = new StreamWriter(dataStream))
                    {
                        writer.Write(json);
                    }

                    using (var stream = webRequest.GetResponse().GetResponseStream())
                    using (var reader = new StreamReader(stream))
                    {
                        string responseText = reader.ReadToEnd();
                    }
                    #endregion
                }
                else
                {
                    lead.ConnectionString = CurrentSession.ConnectionString;
                    lead.LastDateModified = DateTime.Now;

                    string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/UpdateLead";
                    var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    string json = serializer.Serialize(lead);
                    var webRequest = WebRequest.Create(url);
                    webRequest.Method = "POST";
                    webRequest.ContentType = "application/json; charset=utf-8";
                    using (var dataStream = webRequest.GetRequestStream())
                    using (var writer = new StreamWriter(dataStream))
                    {
                        writer.Write(json);
                    }

                    using (var stream = webRequest.GetResponse().GetResponseStream())
                    using (var reader = new StreamReader(stream))
                    {
                        string responseText = reader.ReadToEnd();
                    }
                }

                // Closes the lead popup through CloseWindowLead in the parent window.
                return JavaScript("parent.CloseWindowLead()");
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Loads a lead into the AddLead popup for editing; the field copying and last-row rule are
        /// the same as in EditLead.
        /// </summary>
        public ActionResult EditLeadPopup(int id)
        {
            try
            {
                var sessionContext = CurrentSession;
                string connectionString = sessionContext.ConnectionString;
                string url1 = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetLeadByLeadId?connectionstring=" + Uri.EscapeDataString(connectionString) + "&leadId=" + id;
                string JsonString = CallApi(url1, HTTPAction.GET, null);
                var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
                List<Leads> dtLeadsResult = serializer1.Deserialize<List<Leads>>(JsonString);

                Leads model = new Leads();
                foreach (var item in dtLeadsResult)
                {
                    model.LeadID = item.LeadID;
                    model.Company = item.Company;
                    model.LeadOwner = item.LeadOwner;
                    model.LeadStatus = item.LeadStatus;
                    model.LeadStage = item.LeadStage;
                    model.StageName = item.StageName;
                    model.StatusName = item.StatusName;
                    model.MainContactID = item.MainContactID;
                    model.CreatedDate = item.CreatedDate;
                    model.CreatedDateString = item.CreatedDate.ToString("MM/dd/yyyy");
                    model.LastDateModified = item.LastDateModified;
                    model.Phone1 = item.Phone1;
                    model.Phone2 = item.Phone2;
                    model.Phone3 = item.Phone3;
                    model.Email = item.Email;
                    model.Web = item.Web;
                    model.AddressLine1 = item.AddressLine1;
                    model.AddressLine2 = item.AddressLine2;
                    model.City = item.City;
                    model.State = item.State;
                    model.ZipCode = item.ZipCode;
                    model.Country = item.Country;
                    model.Converted = item.Converted;
                    model.CreatedBy = item.CreatedBy;
                }

                return View("AddLead", model);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Picker for linking records that already exist. type says which kind is being picked, and
        /// typeId is the record they will be linked to.
        /// </summary>
        public ActionResult AddExisting(string type, int typeId)
        {
            AddExisting model = new AddExisting();
            model.Type = type;
            model.TypeId = typeId;
            return View(model);

        }
        /// <summary>
        /// Inserts one contact-lead relation per selected id. This action has no try/catch, so a
        /// failed POST comes out as the original exception.
        /// </summary>
        [HttpPost]
        public ActionResult AddExisting(AddExisting view)
        {
            var session = CurrentSession;
            if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
            {
                return RedirectToAction("NoPermission", "Access");
            }

            // A null or empty Ids list posts nothing, yet the popup is still closed as if the save
            // had worked.
            if (view.Ids != null)
            {
                if (view.Ids.Count() > 0)
                {
                    foreach (var id in view.Ids)
                    {
                        #region Insert Contact Lead Relation
                        ContactLeadRelation relation = new ContactLeadRelation();
                        // Type "L" means the picked ids are leads and TypeId is the contact; any
                        // other value treats the ids as contacts and TypeId as the lead. For
                        // example, Type "L", TypeId 5 and Ids [2, 9] create the pairs lead 2 /
                        // contact 5 and lead 9 / contact 5.
                        if (view.Type == "L")
                        {
                            relation.LeadID = id;
                            relation.ContactID = view.TypeId;
                        }
                        else
                        {
                            relation.ContactID = id;
                            relation.LeadID = view.TypeId;
                        }
                        relation.ConnectionString = CurrentSession.ConnectionString;
                        string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/InsertContactLeadRelation";
                        var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                        string json = serializer.Serialize(relation);
                        var webRequest = WebRequest.Create(url);
                        webRequest.Method = "POST";
                        webRequest.ContentType = "application/json; charset=utf-8";
                        using (var dataStream = webRequest.GetRequestStream())
                        using (var writer = new StreamWriter(dataStream))
                        {
                            writer.Write(json);
                        }

                        using (var stream = webRequest.GetResponse().GetResponseStream())
                        using (var reader = new StreamReader(stream))
                        {
                            string responseText = reader.ReadToEnd();
                        }
                        #endregion
                    }
                }
            }

            // Closes the picker through CloseWindowAddExisting in the parent window.
            return JavaScript("parent.CloseWindowAddExisting()");
        }

        /// <summary>
        /// Leads not yet linked to the contact, for the AddExisting picker. There is no try/catch,
        /// so errors from the call pass through unchanged.
        /// </summary>
        public ActionResult GetAllExistingLeadsNotAddedInContact(int contactId)
        {
            var session = CurrentSession;
            string connectionString = session.ConnectionString;

            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllExistingLeadsNotAddedInContact?connectionstring=" + Uri.EscapeDataString(connectionString) + "&contactId=" + contactId;
            string JsonString = CallApi(url, HTTPAction.GET, null);
            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<PelvoVia.Leads> view = serializer.Deserialize<List<PelvoVia.Leads>>(JsonString);
            foreach (var l in view)
            {
                // The lead id is written into Company itself, so the list is then sorted by that
                // combined text and not by number. For example, "10- Beta" comes before "9- Alpha"
                // because the comparison is character by character.
                l.Company = l.LeadID + "- " + l.Company;
            }

            return Json(view.OrderBy(l => l.Company), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Contacts not yet linked to the lead, for the AddExisting picker, built the same way as
        /// GetAllExistingLeadsNotAddedInContact.
        /// </summary>
        public ActionResult GetAllExistingContactsNotAddedInLead(int leadId)
        {
            var session = CurrentSession;
            string connectionString = session.ConnectionString;

            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetAllExistingContactsNotAddedInLead?connectionstring=" + Uri.EscapeDataString(connectionString) + "&leadId=" + leadId;
            string JsonString = CallApi(url, HTTPAction.GET, null);
            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<PelvoVia.Contact> view = serializer.Deserialize<List<PelvoVia.Contact>>(JsonString);
            foreach (var l in view)
            {
                // FirstName is replaced with "id- Title First Last" for display, and that text is
                // also the sort key, so contacts sort by their id text first. A null Title or name
                // simply adds nothing between the spaces.
                l.FirstName = l.ContactID + "- " + l.Title + " " + l.FirstName + " " + l.LastName;
            }

            return Json(view.OrderBy(l => l.FirstName), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Deletes a lead through a GET to the service, sending the acting user's name. A refused
        /// user gets a redirect and not JSON, so the calling script sees "ok" only when the call
        /// went through.
        /// </summary>
        public ActionResult DeleteLead(int id)
        {
            var session = CurrentSession;
            if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
            {
                return RedirectToAction("NoPermission", "Access");
            }

            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/DeleteLead?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&id=" + id + "&user=" + Uri.EscapeDataString(CurrentSession.UserName);
            string result1 = CallApi(url, HTTPAction.GET, null);

            // "ok" is returned whatever the service replied, as long as CallApi itself did not
            // throw.
            return Json("ok", JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Same shape as DeleteLead, for contacts.
        /// </summary>
        public ActionResult DeleteContact(int id)
        {
            var session = CurrentSession;
            if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
            {
                return RedirectToAction("NoPermission", "Access");
            }

            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/DeleteContact?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&id=" + id + "&user=" + Uri.EscapeDataString(CurrentSession.UserName);
            string result1 = CallApi(url, HTTPAction.GET, null);
            return Json("ok", JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Same shape as DeleteLead, for activities.
        /// </summary>
        public ActionResult DeleteActivity(int id)
        {
            var session = CurrentSession;
            if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
            {
                return RedirectToAction("NoPermission", "Access");
            }

            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/DeleteActivity?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&id=" + id + "&user=" + Uri.EscapeDataString(CurrentSession.UserName);
            string result1 = CallApi(url, HTTPAction.GET, null);
            return Json("ok", JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Same shape as DeleteLead, for opportunities.
        /// </summary>
        public ActionResult DeleteOpportunity(int id)
        {
            var session = CurrentSession;
            if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
            {
                return RedirectToAction("NoPermission", "Access");
            }

            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/DeleteOpportunity?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&id=" + id + "&user=" + Uri.EscapeDataString(CurrentSession.UserName);
            string result1 = CallApi(url, HTTPAction.GET, null);

            return Json("ok", JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Same shape as DeleteLead, for tasks.
        /// </summary>
        public ActionResult DeleteTask(int id)
        {
            var session = CurrentSession;
            if (!session.IsAdmin && (session.SalesCrm == "RO" || session.SalesCrm == "N"))
            {
                return RedirectToAction("NoPermission", "Access");
            }

            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/DeleteTask?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&id=" + id + "&user=" + Uri.EscapeDataString(CurrentSession.UserName);
            string result1 = CallApi(url, HTTPAction.GET, null);
            return Json("ok", JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Empty attendee popup; the POST below adds the entry to the session list.
        /// </summary>
        public ActionResult AddAttendee()
        {
            return View();
        }

        /// <summary>
        /// Working list of attendees for the task being edited, kept in session under the key
        /// "TaskAttendees". The task form actions set it to null to start fresh, the edit actions
        /// fill it from the service, AddAttendee and RemoveAttendee change it, and
        /// InsertTaskAttendee sends it.
        /// </summary>
        public List<TaskAttendees> TaskAttendees
        {
            get
            {
                if (Session["TaskAttendees"] == null)
                {
                    // When nothing is stored, a new empty list is returned but not saved. Changes
                    // to it are therefore lost unless the caller assigns the list back through the
                    // setter, as AddAttendee and RemoveAttendee do.
                    return new List<TaskAttendees>();
                }
                else
                {
                    return (List<TaskAttendees>)Session["TaskAttendees"];
                }
            }
            set
            {
                // Remove followed by Add replaces any earlier list. Assigning null stores null,
                // which the getter then reports as an empty list.
                Session.Remove("TaskAttendees");
                Session.Add("TaskAttendees", value);
            }
        }

        /// <summary>
        /// Adds one attendee to the session list and closes the popup. Nothing is sent to the
        /// service until the task is saved.
        /// </summary>
        [HttpPost]
        public ActionResult AddAttendee(TaskAttendees view)
        {
            List<TaskAttendees> list = new List<TaskAttendees>();
            list = TaskAttendees;
            // The new row id is one above the current highest; an empty list gives
            // DefaultIfEmpty's 0, so the first attendee gets 1. Rows 1, 2 and 5 give 6, so ids
            // stay unique even after removals leave gaps.
            view.RowId = list.Select(x => x.RowId).DefaultIfEmpty().Max() + 1;
            list.Add(view);
            // The list is stored sorted by email, while GetAllAttendees sorts by RowId for
            // display, so the stored order does not decide what the grid shows.
            TaskAttendees = list.OrderBy(x => x.AttendeeEmail).ToList();
            return JavaScript("parent.CloseWindowAttendee()");
        }

        /// <summary>
        /// Removes the attendee with the given row id from the session list only; the stored task
        /// is unchanged until it is saved.
        /// </summary>
        public ActionResult RemoveAttendee(int rowId)
        {
            List<TaskAttendees> list = new List<TaskAttendees>();
            list = TaskAttendees;
            TaskAttendees item = list.Find(r => r.RowId == rowId);
            // An unknown row id makes Find return null, and List.Remove then finds nothing to
            // remove, so the list is stored back unchanged and "ok" is still returned.
            list.Remove(item);
            TaskAttendees = list;
            return Json("ok", JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Session attendees for the grid, ordered by RowId so that they appear in the order they
        /// were loaded or added.
        /// </summary>
        public ActionResult GetAllAttendees([DataSourceRequest]DataSourceRequest request)
        {
            List<TaskAttendees> list = new List<TaskAttendees>();
            list = TaskAttendees.OrderBy(x => x.RowId).ToList();
            return Json(list.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Merged timeline of activities and tasks for a lead. filterValue picks what goes in, and
        /// the result is sorted newest created first before the grid's own paging.
        /// </summary>
        public ActionResult GetAllLeadActivitiesAndTasks([DataSourceRequest]DataSourceRequest request, int linkId, int filterValue)
        {
            try
            {
                List<PelvoVia.TaskAndActivity> items = new List<PelvoVia.TaskAndActivity>();
                // 1 gives activities and tasks of the lead and of its opportunities, 2 gives those
                // of the lead only, 3 gives tasks of both, and 4 gives activities of both. Any
                // other value leaves the list empty, so the grid shows no rows.
                switch (filterValue)
                {
                    case 1:
                        {
                            items = GetActivityAndTaskForThisLeadAndAssociatedOpportunity(linkId);
                            break;
                        }
                    case 2:
                        {
                            items = GetActivityAndTaskForCurrentLeadOnly(linkId);
                            break;
                        }
                    case 3:
                        {
                            items = GetTasksForThisLeadAndAssociatedOpportunity(linkId);
                            break;
                        }
                    case 4:
                        {
                            items = GetActivitiesForThisLeadAndAssociatedOpportunity(linkId);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                // OrderByDescending is stable, so items with equal CreatedDate keep their merge
                // order. Any sort in the grid request is applied by ToDataSourceResult after this
                // ordering.
                return Json(items.OrderByDescending(i => i.CreatedDate).ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Collects the lead's own activities and tasks, then those of each opportunity under the
        /// lead, and maps all of them to TaskAndActivity rows.
        /// </summary>
        private List<TaskAndActivity> GetActivityAndTaskForThisLeadAndAssociatedOpportunity(int linkId)
        {
            List<Activities> activities = GetAllLeadActivities(linkId);

            List<Tasks> tasks = GetAllLinkedTasks(linkId, "L");

            string url = "";
            string JsonString = "";

            url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetOpportunitiesById?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&leadId=" + linkId;
            JsonString = CallApi(url, HTTPAction.GET, null);
            var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<Opportunities> oppertunities = serializer1.Deserialize<List<Opportunities>>(JsonString);


            // Each opportunity costs two more service calls. A lead with 2 opportunities therefore
            // makes 3 + 2 × 2 = 7 calls: lead activities, lead tasks, the opportunity list, and an
            // activity call and a task call for each opportunity.
            foreach (var item in oppertunities)
            {
                List<Activities> activities1 = GetAllOpportunityActivities(item.OpportunityID);
                List<Tasks> tasks1 = GetAllLinkedTasks(item.OpportunityID, "O");
                activities = activities.Concat(activities1).ToList();
                tasks = tasks.Concat(tasks1).ToList();
            }

            #region Combined item of Activity and Task
            List<TaskAndActivity> combinedItems = new List<TaskAndActivity>();
            foreach (var item in activities)
            {
                TaskAndActivity itemNew = new TaskAndActivity();
                itemNew.ActivityID = item.ActivityID;
                itemNew.LinkID = item.LinkID;
                itemNew.LinkType = item.LinkType;
                itemNew.ActivityDesc = item.ActivityDesc;
                itemNew.ActivityDate = item.ActivityDate;
                itemNew.CreatedDate = item.CreatedDate;
                itemNew.LastDateModified = item.LastDateModified;
                itemNew.ActivityAssignedTo = item.AssignedTo;
                itemNew.ActivityCreatedBy = item.CreatedBy;
                // For activities, CreatedByName and AssignedToName hold the raw CreatedBy and
                // AssignedTo values, while task rows take the name fields the service supplied.
                itemNew.CreatedByName = item.CreatedBy;
                itemNew.AssignedToName = item.AssignedTo;
                itemNew.ItemType = "Activity";
                // The shared Date column is the ActivityDate for activities and the DueDate for
                // tasks, and DateString shows it day-first as dd/MM/yyyy.
                itemNew.Date = item.ActivityDate;
                itemNew.Description = item.ActivityDesc;
                itemNew.DateString = itemNew.Date.ToString("dd/MM/yyyy");

                combinedItems.Add(itemNew);
            }

            foreach (var item in tasks)
            {
                TaskAndActivity itemNew = new TaskAndActivity();
                itemNew.TaskID = item.TaskID;
                itemNew.DueDate = item.DueDate;
                itemNew.CreatedDate = item.CreatedDate;
                itemNew.ReminderDate = item.ReminderDate;
                itemNew.LastDateTimeModified = item.LastDateTimeModified;
                itemNew.TaskAssignedTo = item.AssignedTo;
                itemNew.TaskCreatedBy = item.CreatedBy;
                itemNew.CreatedByName = item.CreatedByName;
                itemNew.Priority = item.Priority;
                itemNew.Category = item.Category;
                itemNew.CategoryName = item.CategoryName;
                itemNew.CompanyName = item.CompanyName;
                itemNew.Subject = item.Subject;
                itemNew.LinkedEntity = item.LinkedEntity;
                itemNew.EntityID = item.EntityID;
                itemNew.Description = item.Description;
                itemNew.ItemType = "Task";
                itemNew.DateColor = item.DateColor;
                itemNew.OverDue = item.OverDue;
                itemNew.DueDateString = item.DueDateString;
                itemNew.AssignedToName = item.AssignedToName;
                itemNew.CreatedByName = item.CreatedByName;
                // A task's Date is its DueDate, so a timeline sorted by Date would mix due dates
                // with activity dates; the callers sort by CreatedDate.
                itemNew.Date = item.DueDate;
                itemNew.DateString = itemNew.Date.ToString("dd/MM/yyyy");

                combinedItems.Add(itemNew);

            }
            #endregion
            return combinedItems.ToList();

        }

        /// <summary>
        /// Lead-only variant: two calls, for the lead's activities and tasks, with no opportunity
        /// lookup.
        /// </summary>
        private List<TaskAndActivity> GetActivityAndTaskForCurrentLeadOnly(int linkId)
        {
            List<Activities> activities1 = GetAllLeadActivities(linkId);
            List<Tasks> tasks1 = GetAllLinkedTasks(linkId, "L");

            #region Combined item of Activity and Task
            List<TaskAndActivity> combinedItems = new List<TaskAndActivity>();
            foreach (var item in activities1)
            {
                TaskAndActivity itemNew = new TaskAndActivity();
                itemNew.ActivityID = item.ActivityID;
                itemNew.LinkID = item.LinkID;
                itemNew.LinkType = item.LinkType;
                itemNew.ActivityDesc = item.ActivityDesc;
                itemNew.ActivityDate = item.ActivityDate;
                itemNew.CreatedDate = item.CreatedDate;
                itemNew.LastDateModified = item.LastDateModified;
                itemNew.ActivityAssignedTo = item.AssignedTo;
                itemNew.ActivityCreatedBy = item.CreatedBy;
                itemNew.CreatedByName = item.CreatedBy;
                itemNew.AssignedToName = item.AssignedTo;
                itemNew.ItemType = "Activity";
                itemNew.Date = item.ActivityDate;
                itemNew.Description = item.ActivityDesc;
                itemNew.DateString = itemNew.Date.ToString("dd/MM/yyyy");

                combinedItems.Add(itemNew);
            }

            foreach (var item in tasks1)
            {
                TaskAndActivity itemNew = new TaskAndActivity();
                itemNew.TaskID = item.TaskID;
                itemNew.DueDate = item.DueDate;
                itemNew.CreatedDate = item.CreatedDate;
                itemNew.ReminderDate = item.ReminderDate;
                itemNew.LastDateTimeModified = item.LastDateTimeModified;
                itemNew.TaskAssignedTo = item.AssignedTo;
                itemNew.TaskCreatedBy = item.CreatedBy;
                itemNew.CreatedByName = item.CreatedByName;
                itemNew.Priority = item.Priority;
                itemNew.Category = item.Category;
                itemNew.CategoryName = item.CategoryName;
                itemNew.CompanyName = item.CompanyName;
                itemNew.Subject = item.Subject;
                itemNew.LinkedEntity = item.LinkedEntity;
                itemNew.EntityID = item.EntityID;
                itemNew.Description = item.Description;
                itemNew.ItemType = "Task";
                itemNew.DateColor = item.DateColor;
                itemNew.OverDue = item.OverDue;
                itemNew.DueDateString = item.DueDateString;
                itemNew.AssignedToName = item.AssignedToName;
                itemNew.CreatedByName = item.CreatedByName;
                itemNew.Date = item.DueDate;
                itemNew.DateString = itemNew.Date.ToString("dd/MM/yyyy");

                combinedItems.Add(itemNew);

            }
            #endregion
            return combinedItems.ToList();
        }

        /// <summary>
        /// Tasks of the lead and of each of its opportunities, with no activities. It makes 2 + N
        /// service calls for N opportunities.
        /// </summary>
        private List<TaskAndActivity> GetTasksForThisLeadAndAssociatedOpportunity(int linkId)
        {
            List<Tasks> tasks = GetAllLinkedTasks(linkId, "L");

            string url = "";
            string JsonString = "";

            url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetOpportunitiesById?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&leadId=" + linkId;
            JsonString = CallApi(url, HTTPAction.GET, null);
            var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<Opportunities> oppertunities = serializer1.Deserialize<List<Opportunities>>(JsonString);

            foreach (var item in oppertunities)
            {
                List<Tasks> tasks1 = GetAllLinkedTasks(item.OpportunityID, "O");
                tasks = tasks.Concat(tasks1).ToList();
            }

            #region Combined item of Activity and Task
            List<TaskAndActivity> combinedItems = new List<TaskAndActivity>();

            foreach (var item in tasks)
            {
                TaskAndActivity itemNew = new TaskAndActivity();
                itemNew.TaskID = item.TaskID;
                itemNew.DueDate = item.DueDate;
                itemNew.CreatedDate = item.CreatedDate;
                itemNew.ReminderDate = item.ReminderDate;
                itemNew.LastDateTimeModified = item.LastDateTimeModified;
                itemNew.TaskAssignedTo = item.AssignedTo;
                itemNew.TaskCreatedBy = item.CreatedBy;
                itemNew.CreatedByName = item.CreatedByName;
                itemNew.Priority = item.Priority;
                itemNew.Category = item.Category;
                itemNew.CategoryName = item.CategoryName;
                itemNew.CompanyName = item.CompanyName;
                itemNew.Subject = item.Subject;
                itemNew.LinkedEntity = item.LinkedEntity;
                itemNew.EntityID = item.EntityID;
                itemNew.Description = item.Description;
                itemNew.ItemType = "Task";
                itemNew.DateColor = item.DateColor;
                itemNew.OverDue = item.OverDue;
                itemNew.DueDateString = item.DueDateString;
                itemNew.AssignedToName = item.AssignedToName;
                itemNew.CreatedByName = item.CreatedByName;
                itemNew.Date = item.DueDate;
                itemNew.DateString = itemNew.Date.ToString("dd/MM/yyyy");

                combinedItems.Add(itemNew);

            }
            #endregion
            return combinedItems.ToList();
        }

        /// <summary>
        /// Activities of the lead and of each of its opportunities, with no tasks. It makes 2 + N
        /// service calls for N opportunities.
        /// </summary>
        private List<TaskAndActivity> GetActivitiesForThisLeadAndAssociatedOpportunity(int linkId)
        {
            List<Activities> activities = GetAllLeadActivities(linkId);

            string url = "";
            string JsonString = "";

            url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetOpportunitiesById?connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&leadId=" + linkId;
            JsonString = CallApi(url, HTTPAction.GET, null);
            var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<Opportunities> oppertunities = serializer1.Deserialize<List<Opportunities>>(JsonString);

            foreach (var item in oppertunities)
            {
                List<Activities> activities1 = GetAllOpportunityActivities(item.OpportunityID);
                activities = activities.Concat(activities1).ToList();
            }

            #region Combined item of Activity and Task
            List<TaskAndActivity> combinedItems = new List<TaskAndActivity>();
            foreach (var item in activities)
            {
                TaskAndActivity itemNew = new TaskAndActivity();
                itemNew.ActivityID = item.ActivityID;
                itemNew.LinkID = item.LinkID;
                itemNew.LinkType = item.LinkType;
                itemNew.ActivityDesc = item.ActivityDesc;
                itemNew.ActivityDate = item.ActivityDate;
                itemNew.CreatedDate = item.CreatedDate;
                itemNew.LastDateModified = item.LastDateModified;
                itemNew.ActivityAssignedTo = item.AssignedTo;
                itemNew.ActivityCreatedBy = item.CreatedBy;
                itemNew.CreatedByName = item.CreatedBy;
                itemNew.AssignedToName = item.AssignedTo;
                itemNew.ItemType = "Activity";
                itemNew.Date = item.ActivityDate;
                itemNew.Description = item.ActivityDesc;
                itemNew.DateString = itemNew.Date.ToString("dd/MM/yyyy");

                combinedItems.Add(itemNew);
            }
            #endregion
            return combinedItems.ToList();
        }

        /// <summary>
        /// Activities linked to a lead, asked for with link type "L". The id is the lead id.
        /// </summary>
        private List<Activities> GetAllLeadActivities(int linkId)
        {
            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetActivitiesById?linkType=L" + "&connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&linkId=" + linkId;
            string JsonString = CallApi(url, HTTPAction.GET, null);
            var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<Activities> response = serializer1.Deserialize<List<Activities>>(JsonString);
            return response;
        }

        /// <summary>
        /// Activities linked to an opportunity, asked for with link type "O". The id is the
        /// opportunity id.
        /// </summary>
        private List<Activities> GetAllOpportunityActivities(int linkId)
        {
            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "CRM/GetActivitiesById?linkType=O" + "&connectionstring=" + Uri.EscapeDataString(CurrentSession.ConnectionString) + "&linkId=" + linkId;
            string JsonString = CallApi(url, HTTPAction.GET, null);
            var serializer1 = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<Activities> response = serializer1.Deserialize<List<Activities>>(JsonString);
            return response;
        }

        /// <summary>
        /// Merged timeline for an opportunity page. leadId names the opportunity's lead, so the
        /// "associated lead" filters can include its items without looking the lead up.
        /// </summary>
        public ActionResult GetAllOpportunityActivitiesAndTasks([DataSourceRequest]DataSourceRequest request, int linkId, int filterValue, int leadId)
        {
            try
            {
                List<PelvoVia.TaskAndActivity> items = new List<PelvoVia.TaskAndActivity>();
                // Same filter numbers as the lead timeline, seen from the opportunity side: 1 is
                // both, 2 is this opportunity only, 3 is tasks of both, and 4 is activities of
                // both. Any other value gives an empty grid.
                switch (filterValue)
                {
                    case 1:
                        {
                            items = GetActivityAndTaskForThisOpportunityAndAssociatedLead(linkId, leadId);
                            break;
                        }
                    case 2:
                        {
                            items = GetActivityAndTaskForCurrentOpportunityOnly(linkId, leadId);
                            break;
                        }
                    case 3:
                        {
                            items = GetTasksForThisOpportunityAndAssociatedLead(linkId, leadId);
                            break;
                        }
                    case 4:
                        {
                            items = GetActivitiesForThisOpportunityAndAssociatedLead(linkId, leadId);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                // Sorted newest created first, as in the lead timeline, and again stable for equal
                // CreatedDate values.
                return Json(items.OrderByDescending(i => i.CreatedDate).ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw (new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message));
            }
        }

        /// <summary>
        /// Exactly four service calls: opportunity activities, opportunity tasks, lead activities
        /// and lead tasks. Unlike the lead version, it does not reach the lead's other
        /// opportunities.
        /// </summary>
        private List<TaskAndActivity> GetActivityAndTaskForThisOpportunityAndAssociatedLead(int linkId, int leadId)
        {
            List<Activities> activities = GetAllOpportunityActivities(linkId);
            List<Tasks> tasks = GetAllLinkedTasks(linkId, "O");
            List<Activities> activities1 = GetAllLeadActivities(leadId);
            List<Tasks> tasks1 = GetAllLinkedTasks(leadId, "L");

            // The opportunity's items are placed before the lead's. That order only matters for
            // ties once the caller sorts by CreatedDate.
            activities = activities.Concat(activities1).ToList();
            tasks = tasks.Concat(tasks1).ToList();

            #region Combined item of Activity and Task
            List<TaskAndActivity> combinedItems = new List<TaskAndActivity>();
            foreach (var item in activities)
            {
                TaskAndActivity itemNew = new TaskAndActivity();
                itemNew.ActivityID = item.ActivityID;
                itemNew.LinkID = item.LinkID;
                itemNew.LinkType = item.LinkType;
                itemNew.ActivityDesc = item.ActivityDesc;
                itemNew.ActivityDate = item.ActivityDate;
                itemNew.CreatedDate = item.CreatedDate;
                itemNew.LastDateModified = item.LastDateModified;
                itemNew.ActivityAssignedTo = item.AssignedTo;
                itemNew.ActivityCreatedBy = item.CreatedBy;
                itemNew.CreatedByName = item.CreatedBy;
                itemNew.AssignedToName = item.AssignedTo;
                itemNew.ItemType = "Activity";
                itemNew.Date = item.ActivityDate;
                itemNew.Description = item.ActivityDesc;
                itemNew.DateString = itemNew.Date.ToString("dd/MM/yyyy");

                combinedItems.Add(itemNew);
            }

            foreach (var item in tasks)
            {
                TaskAndActivity itemNew = new TaskAndActivity();
                itemNew.TaskID = item.TaskID;
                itemNew.DueDate = item.DueDate;
                itemNew.CreatedDate = item.CreatedDate;
                itemNew.ReminderDate = item.ReminderDate;
                itemNew.LastDateTimeModified = item.LastDateTimeModified;
                itemNew.TaskAssignedTo = item.AssignedTo;
                itemNew.TaskCreatedBy = item.CreatedBy;
                itemNew.CreatedByName = item.CreatedByName;
                itemNew.Priority = item.Priority;
                itemNew.Category = item.Category;
                itemNew.CategoryName = item.CategoryName;
                itemNew.CompanyName = item.CompanyName;
                itemNew.Subject = item.Subject;
                itemNew.LinkedEntity = item.LinkedEntity;
                itemNew.EntityID = item.EntityID;
                itemNew.Description = item.Description;
                itemNew.ItemType = "Task";
                itemNew.DateColor = item.DateColor;
                itemNew.OverDue = item.OverDue;
                itemNew.DueDateString = item.DueDateString;
                itemNew.AssignedToName = item.AssignedToName;
                itemNew.CreatedByName = item.CreatedByName;
                itemNew.Date = item.DueDate;
                itemNew.DateString = itemNew.Date.ToString("dd/MM/yyyy");

                combinedItems.Add(itemNew);

            }
            #endregion
            return combinedItems.ToList();
        }

        /// <summary>
        /// Two calls, for the activities and tasks linked to this opportunity only, mapped the same
        /// way as in the other helpers.
        /// </summary>
        private List<TaskAndActivity> GetActivityAndTaskForCurrentOpportunityOnly(int linkId, int leadId)
        {
            List<Activities> activities1 = GetAllOpportunityActivities(linkId);
            List<Tasks> tasks1 = GetAllLinkedTasks(linkId, "O");

            #region Combined item of Activity and Task
            List<TaskAndActivity> combinedItems = new List<TaskAndActivity>();
            foreach (var item in activities1)
            {
                TaskAndActivity itemNew = new TaskAndActivity();
                itemNew.ActivityID = item.ActivityID;
                itemNew.LinkID = item.LinkID;
                itemNew.LinkType = item.LinkType;
                itemNew.ActivityDesc = item.ActivityDesc;
                itemNew.ActivityDate = item.ActivityDate;
                itemNew.CreatedDate = item.CreatedDate;
                itemNew.LastDateModified = item.LastDateModified;
                itemNew.ActivityAssignedTo = item.AssignedTo;
                itemNew.ActivityCreatedBy = item.CreatedBy;
                itemNew.CreatedByName = item.CreatedBy;
                itemNew.AssignedToName = item.AssignedTo;
                itemNew.ItemType = "Activity";
                itemNew.Date = item.ActivityDate;
                itemNew.Description = item.ActivityDesc;
                itemNew.DateString = itemNew.Date.ToString("dd/MM/yyyy");

                combinedItems.Add(itemNew);
            }

            foreach (var item in tasks1)
            {
                TaskAndActivity itemNew = new TaskAndActivity();
                itemNew.TaskID = item.TaskID;
                itemNew.DueDate = item.DueDate;
                itemNew.CreatedDate = item.CreatedDate;
                itemNew.ReminderDate = item.ReminderDate;
                itemNew.LastDateTimeModified = item.LastDateTimeModified;
                itemNew.TaskAssignedTo = item.AssignedTo;
                itemNew.TaskCreatedBy = item.CreatedBy;
                itemNew.CreatedByName = item.CreatedByName;
                itemNew.Priority = item.Priority;
                itemNew.Category = item.Category;
                itemNew.CategoryName = item.CategoryName;
                itemNew.CompanyName = item.CompanyName;
                itemNew.Subject = item.Subject;
                itemNew.LinkedEntity = item.LinkedEntity;
                itemNew.EntityID = item.EntityID;
                itemNew.Description = item.Description;
                itemNew.ItemType = "Task";
                itemNew.DateColor = item.DateColor;
                itemNew.OverDue = item.OverDue;
                itemNew.DueDateString = item.DueDateString;
                itemNew.AssignedToName = item.AssignedToName;
                itemNew.CreatedByName = item.CreatedByName;
                itemNew.Date = item.DueDate;
                itemNew.DateString = itemNew.Date.ToString("dd/MM/yyyy");

                combinedItems.Add(itemNew);

            }
            #endregion
            return combinedItems.ToList();
        }

        /// <summary>
        /// Tasks of the opportunity followed by tasks of its lead: two calls, and no activities.
        /// </summary>
        private List<TaskAndActivity> GetTasksForThisOpportunityAndAssociatedLead(int linkId, int leadId)
        {
            List<Tasks> tasks1 = GetAllLinkedTasks(linkId, "O");
            List<Tasks> tasks2 = GetAllLinkedTasks(leadId, "L");
            List<Tasks> tasks = tasks1.Concat(tasks2).ToList();

            #region Combined item of Activity and Task
            List<TaskAndActivity> combinedItems = new List<TaskAndActivity>();

            foreach (var item in tasks)
            {
                TaskAndActivity itemNew = new TaskAndActivity();
                itemNew.TaskID = item.TaskID;
                itemNew.DueDate = item.DueDate;
                itemNew.CreatedDate = item.CreatedDate;
                itemNew.ReminderDate = item.ReminderDate;
                itemNew.LastDateTimeModified = item.LastDateTimeModified;
                itemNew.TaskAssignedTo = item.AssignedTo;
                itemNew.TaskCreatedBy = item.CreatedBy;
                itemNew.CreatedByName = item.CreatedByName;
                itemNew.Priority = item.Priority;
                itemNew.Category = item.Category;
                itemNew.CategoryName = item.CategoryName;
                itemNew.CompanyName = item.CompanyName;
                itemNew.Subject = item.Subject;
                itemNew.LinkedEntity = item.LinkedEntity;
                itemNew.EntityID = item.EntityID;
                itemNew.Description = item.Description;
                itemNew.ItemType = "Task";
                itemNew.DateColor = item.DateColor;
                itemNew.OverDue = item.OverDue;
                itemNew.DueDateString = item.DueDateString;
                itemNew.AssignedToName = item.AssignedToName;
                itemNew.CreatedByName = item.CreatedByName;
                itemNew.Date = item.DueDate;
                itemNew.DateString = itemNew.Date.ToString("dd/MM/yyyy");

                combinedItems.Add(itemNew);

            }
            #endregion
            return combinedItems.ToList();
        }

        /// <summary>
        /// Activities of the opportunity followed by activities of its lead: two calls, and no
        /// tasks.
        /// </summary>
        private List<TaskAndActivity> GetActivitiesForThisOpportunityAndAssociatedLead(int linkId, int leadId)
        {
            List<Activities> activities1 = GetAllOpportunityActivities(linkId);
            List<Activities> activities2 = GetAllLeadActivities(leadId);
            List<Activities> activities = activities1.Concat(activities2).ToList();

            #region Combined item of Activity and Task
            List<TaskAndActivity> combinedItems = new List<TaskAndActivity>();
            foreach (var item in activities)
            {
                TaskAndActivity itemNew = new TaskAndActivity();
                itemNew.ActivityID = item.ActivityID;
                itemNew.LinkID = item.LinkID;
                itemNew.LinkType = item.LinkType;
                itemNew.ActivityDesc = item.ActivityDesc;
                itemNew.ActivityDate = item.ActivityDate;
                itemNew.CreatedDate = item.CreatedDate;
                itemNew.LastDateModified = item.LastDateModified;
                itemNew.ActivityAssignedTo = item.AssignedTo;
                itemNew.ActivityCreatedBy = item.CreatedBy;
                itemNew.CreatedByName = item.CreatedBy;
                itemNew.AssignedToName = item.AssignedTo;
                itemNew.ItemType = "Activity";
                itemNew.Date = item.ActivityDate;
                itemNew.Description = item.ActivityDesc;
                itemNew.DateString = itemNew.Date.ToString("dd/MM/yyyy");

                combinedItems.Add(itemNew);
            }
            #endregion
            return combinedItems.ToList();
        }
    }
}
