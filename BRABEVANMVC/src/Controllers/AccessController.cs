/*
 * Lets an administrator, or a user whose settings-access level is not "N", view and change the
 * access levels of every user in the same company. The GET Index loads the company's users from
 * the service, then makes one permissions call per user and fills ten area fields with a level or
 * "N". The POST Index sends the posted view, with the session's connection string added, to the
 * service, then redirects home. Both actions need CurrentSession to hold a ConnectionString,
 * because every service URL carries it.
 */
using BRABEVAN.MVC.Attribute;
using BRABEVAN.MVC.Models;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia;
using PelvoVia.POCO;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using log4net;
using PelvoVia.DataTransfer;

namespace BRABEVAN.MVC.Controllers
{
    public class AccessController : AbstractController
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public ActionResult Index()
        {
            var session = CurrentSession;
            // Admins always pass. Other users are blocked only when SettingsAccess is exactly "N",
            // so a null or any other value gets through.
            if (!session.IsAdmin && session.SettingsAccess == "N")
            {
                return RedirectToAction("NoPermission", "Access");
            }

            var view = new UserPermission();
            view.Users = GetAllUsersFromSameCompany();
            var permissions = new List<UserPermission>();

            // Makes one service request per user on top of the user-list request, so five users
            // cost six GETs.
            foreach (UserRegistration user in view.Users)
            {
                permissions = GetAllUserPermissions(user.UserID_GUID);
                user.SalesOrdering = GetAccessLevel(permissions, "SALES_ORDERING");
                user.SalesCrm = GetAccessLevel(permissions, "SALES_CRM");
                user.WmsPickpack = GetAccessLevel(permissions, "WMS_PICKPACK");
                user.WmsStocktake = GetAccessLevel(permissions, "WMS_STOCKTAKE");
                user.WmsDashboard = GetAccessLevel(permissions, "WMS_DASHBOARD");
                user.WmsLabels = GetAccessLevel(permissions, "WMS_LABELS");
                user.WmsWidgets = GetAccessLevel(permissions, "WMS_WIDGETS");
                user.FreightManifest = GetAccessLevel(permissions, "FREIGHT_MANIFEST");
                user.SettingsWidget = GetAccessLevel(permissions, "SETTINGS_WIDGET");
                user.SettingsAccess = GetAccessLevel(permissions, "SETTINGS_ACCESS");
            }

            return View(view);
        }

        /// <summary>
        /// Only the stored area is upper-cased, so callers must pass accessArea in upper case. It
        /// returns the first match's level upper-cased, or "N" when there is no match.
        /// </summary>
        internal static string GetAccessLevel(List<UserPermission> permissions, string accessArea)
        {
            return permissions.Any(x => x.Access_Area.ToUpper() == accessArea) ? permissions.Find(x => x.Access_Area.ToUpper() == accessArea).Access_Level.ToUpper() : "N";
        }

        private List<UserPermission> GetAllUserPermissions(Guid userGuid)
        {
            try
            {
                var session = CurrentSession;
                var connectionString = session.ConnectionString;
                // EscapeDataString keeps characters such as ';' and '=' in the connection string
                // from splitting the query; the GUID is appended in its default hyphenated form.
                var url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Access/GetAllUserPermissions?connectionstring=" + Uri.EscapeDataString(connectionString) + "&userGuid=" + userGuid;

                var json = CallApi(url, HTTPAction.GET, null);
                List<UserPermission> tran = new JavaScriptSerializer().Deserialize<List<UserPermission>>(json);

                return tran;
            }
            catch (Exception exp)
            {
                log.Debug(System.Reflection.MethodBase.GetCurrentMethod().ToString() + ": " + exp.Message);
                throw new Exception("Error Occurs in function:  " + System.Reflection.MethodBase.GetCurrentMethod().ToString() + ": " + exp.Message);
            }
        }

        [HttpPost]
        public ActionResult Index(UserPermission view)
        {
            var session = CurrentSession;
            if (!session.IsAdmin && session.SettingsAccess == "N")
            {
                return RedirectToAction("NoPermission", "Access");
            }

            // With no permission payload posted, nothing is sent and the action only redirects.
            if (!String.IsNullOrEmpty(view.UserPermissions))
            {
                // The whole view model is serialized as the request body, including this
                // connection string.
                view.ConnectionString = CurrentSession.ConnectionString;

                string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Access/InsertAccessLevelPermission";
                string json = new JavaScriptSerializer().Serialize(view);

                WebRequest request = HttpWebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";

                using (var stream = request.GetRequestStream())
                using (var writer = new StreamWriter(stream))
                {
                    writer.Write(json);
                }

                // GetResponse throws for an error status, so the redirect below happens only after
                // the service accepts the request.
                using (var stream = request.GetResponse().GetResponseStream())
                using (var reader = new StreamReader(stream))
                {
                    var json2 = reader.ReadToEnd();
                }
            }

            return RedirectToAction("Index", "Home");
        }

        public ActionResult NoPermission()
        {
            return View();
        }

        public List<UserRegistration> GetAllUsersFromSameCompany()
        {
            try
            {
                var session = CurrentSession;
                var connectionString = session.ConnectionString;
                // Scopes the list by the session's CompanyDatabaseGUID.
                var url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Access/GetAllUsersFromSameCompany?connectionstring=" + Uri.EscapeDataString(connectionString) + "&companyGuid=" + session.CompanyDatabaseGUID;

                var json = CallApi(url, HTTPAction.GET, null);
                List<UserRegistration> tran = new JavaScriptSerializer().Deserialize<List<UserRegistration>>(json);

                return tran;
            }
            catch (Exception exp)
            {
                log.Debug(System.Reflection.MethodBase.GetCurrentMethod().ToString() + ": " + exp.Message);
                throw new Exception("Error Occurs in function:  " + System.Reflection.MethodBase.GetCurrentMethod().ToString() + ": " + exp.Message);
            }
        }

        public ActionResult PartialAllowAccess()
        {
            return View();
        }
    }
}
