/*
 * Signs a user in and out. The posted name and password go to the backend's Identity/Login. A user
 * found there then has its permissions read from Access/GetAllUserPermissions, and one
 * SessionContext is built from both and stored in the session. If either call fails, the error is
 * logged and shown on the login view, no session is stored, and there is no redirect. Logout
 * empties and ends the session and sends the browser back to the login page.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using BRABEVAN.MVC.Models;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia.DataTransfer;

namespace BRABEVAN.MVC.Controllers
{
    /// <summary>
    /// The site's start: checks the user name and password with the backend (Identity/Login),
    /// reads the user's permissions and stores the SessionContext that every controller reads.
    /// Derives from AbstractController for CallApi only; it never reads CurrentSession.
    /// </summary>
    public class LoginController : AbstractController
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(LoginController));

        public ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Index(string UserName, string Password)
        {
            // The configured base URL has each path appended to it as is, so it must end with a
            // slash.
            var baseUrl = ConfigurationManager.AppSettings["BaseServiceUrl"];
            UserInformation user;
            List<UserPermission> permissions;
            try
            {
                // Posts the credentials as an AutenticationRequest body; the reply comes back as
                // raw JSON text and is parsed on the next line.
                var json = CallApi(baseUrl + "Identity/Login", HTTPAction.POST, new AutenticationRequest { UserName = UserName, Password = Password });
                // A wrong user or password gets the JSON null, which Mono's JavaScriptSerializer rejects.
                user = string.IsNullOrWhiteSpace(json) || json.Trim() == "null" ? null : new JavaScriptSerializer().Deserialize<UserInformation>(json);
                if (user == null)
                {
                    ViewBag.Message = "Wrong user name or password.";
                    return View();
                }

                // The connection string is escaped because it holds characters such as ';' and
                // '='. A null one is sent as an empty value. The user GUID is appended unescaped.
                var url = baseUrl + "Access/GetAllUserPermissions?connectionstring=" + Uri.EscapeDataString(user.ConnectionString ?? "") + "&userGuid=" + user.UserGuid;
                // A null result becomes an empty list, so the level lookups below always get a
                // list.
                permissions = new JavaScriptSerializer().Deserialize<List<UserPermission>>(CallApi(url, HTTPAction.GET, null)) ?? new List<UserPermission>();
            }
            catch (Exception exp)
            {
                log.Error("Login of " + UserName + " failed: " + exp.Message);
                ViewBag.Message = "The login service cannot be reached: " + exp.Message;
                return View();
            }

            // Each area flag set below is the level that AccessController.GetAccessLevel gives for
            // that area name, using the permissions just read.
            Func<string, string> level = area => AccessController.GetAccessLevel(permissions, area);

            // Reached only when both calls succeeded. The context is stored under the key the
            // other controllers read, and IsAdmin is true just for Access_Level 0.
            Session["SessionContext"] = new SessionContext
            {
                Url = baseUrl,
                UserName = UserName,
                LogInUserName = UserName,
                Password = Password,
                CompanyDatabaseGUID = user.CompanyGuid,
                UserGuid = user.UserGuid,
                ConnectionString = user.ConnectionString,
                CompanyName = user.CompanyName,
                ERPSystem = user.ERPSystem,
                UserId = user.UserId,
                CRM_Access = user.CRM_Access,
                Access_Level = user.Access_Level,
                IsAdmin = user.Access_Level == 0,
                UserPermissions = permissions,
                SalesOrdering = level("SALES_ORDERING"),
                SalesCrm = level("SALES_CRM"),
                WmsPickpack = level("WMS_PICKPACK"),
                WmsStocktake = level("WMS_STOCKTAKE"),
                WmsDashboard = level("WMS_DASHBOARD"),
                WmsLabels = level("WMS_LABELS"),
                WmsWidgets = level("WMS_WIDGETS"),
                FreightManifest = level("FREIGHT_MANIFEST"),
                SettingsWidget = level("SETTINGS_WIDGET"),
                SettingsAccess = level("SETTINGS_ACCESS"),
                DatabaseUrl = user.DatabaseUrl,
                ErpConnection = user.ErpConnection
            };
            return RedirectToAction("Index", "Home");
        }

        public ActionResult Logout()
        {
            // Clear drops the stored values at once; Abandon ends the session when the request
            // finishes, so the next request starts a new one.
            Session.Clear();
            Session.Abandon();
            return Redirect("~/Login");
        }
    }
}
