/*
 * Serves the home page, a blank view and a timer endpoint that answers with the plain string "ok".
 */
using System;
using System.Web;
using System.Web.Mvc;
using BRABEVAN.DataAccess;
using BRABEVAN.MVC.Models.ViewModel;
using log4net;

namespace BRABEVAN.MVC.Controllers
{
    public class HomeController : AbstractController
    {
        public ActionResult Index()
        {
            ViewBag.ShowMenuMobile = true;
            var session = this.CurrentSession;
            return View();
        }

        /// <summary>
        /// Returns the raw string, not a view or JSON.
        /// </summary>
        public string Timer()
        {
            return "ok";
        }

        public ActionResult Blank()
        {
            return View();
        }

    }
}
