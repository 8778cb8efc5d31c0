/*
 * Answers remote validation for a stock code field. It asks the service's mirror-cache check
 * whether the code exists, then replies with JSON true or with an error message string for the
 * client to show.
 */
namespace BRABEVAN.MVC.Controllers
{
    using BRABEVAN.MVC.Models.ViewModel;
    using BRABEVAN.MVC.Util;

    using System.Web;
    using System.Web.Mvc;
    using System.Web.Script.Serialization;
    using System.Configuration;

    /// <summary>
    /// Caching is turned off so that every check reaches the service instead of reusing an earlier
    /// answer for the same code.
    /// </summary>
    [OutputCache(Location = System.Web.UI.OutputCacheLocation.None, NoStore = true)]
    public class ValidateController : AbstractController
    {
        public JsonResult IsStockAvaiable(string StockCode)
        {
            SessionContext sessionContext = CurrentSession;
            string connectionString = sessionContext.ConnectionString;

            var url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/CheckStockExist_MirrorCache?connectionstring=" + System.Uri.EscapeDataString(connectionString) + "&stock=" + System.Uri.EscapeDataString(StockCode);

            var response = CallApi(url, HTTPAction.GET, null);
            bool stockCodeExists = new JavaScriptSerializer().Deserialize<bool>(response);

            if (stockCodeExists)
            {
                return Json(stockCodeExists, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json("Stock code " + StockCode + " does not exist.", JsonRequestBehavior.AllowGet);
            }
        }
    }
}
