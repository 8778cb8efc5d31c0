/*
 * Serves the load-list page; SessionExpireFilter is applied to the whole controller and so to
 * every action on it.
 */
using BRABEVAN.MVC.Attribute;
using BRABEVAN.MVC.Filters;
using BRABEVAN.MVC.Models;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia.POCO;
using System;
using System.Net.Http;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using log4net;

namespace BRABEVAN.MVC.Controllers
{
    [SessionExpireFilter]
    public class LoadListController : AbstractController
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
