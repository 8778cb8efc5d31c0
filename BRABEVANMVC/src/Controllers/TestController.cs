/*
 * Renders the default view for its Index action, with no data or logic.
 */
namespace BRABEVAN.MVC.Controllers
{
    using System.Web.Mvc;

    public class TestController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
