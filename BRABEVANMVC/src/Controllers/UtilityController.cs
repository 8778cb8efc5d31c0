/*
 * Sends a GET to the service's Utility/InsertRequestQ_MirrorDb endpoint with the session's escaped
 * connection string, then redirects home. A failed call surfaces as the exception CallApi throws.
 */
using System;
using System.Web;
using System.Web.Mvc;
using BRABEVAN.MVC.Models.ViewModel;
using BRABEVAN.MVC.Controllers;
using System.Configuration;
using System.Web.Script.Serialization;
using log4net;

namespace BRABEVAN.MVC.Controllers
{
    public class UtilityController : AbstractController
    {
        public ActionResult SynchroniseErpToMirrorDb()
        {
            var session = CurrentSession;
            var connectionString = session.ConnectionString;

            var urlRequestQ = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Utility/InsertRequestQ_MirrorDb?connectionString=" + Uri.EscapeDataString(connectionString);

            var requestQ = CallApi(urlRequestQ, HTTPAction.GET, null);

            return RedirectToAction("Index", "Home");
        }
    }
}
