using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using BRABEVAN.MVC.Attribute;

namespace BRABEVAN.MVC
{
    /// <summary>
    /// The site's start: log4net from Web.config, the session-expiry filter on every action, and
    /// the route {controller}/{action}/{id} (Home/Index by default; the login is at ~/Login).
    /// </summary>
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            log4net.Config.XmlConfigurator.Configure();
            AreaRegistration.RegisterAllAreas();
            GlobalFilters.Filters.Add(new SessionExpireFilterAttribute());
            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }
    }
}
