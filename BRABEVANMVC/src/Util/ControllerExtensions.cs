using System.Web.Mvc;
using System.Web.Script.Serialization;

namespace BRABEVAN.MVC.Util
{
    /// <summary>
    /// The grids' JSONP replies, and the JSON that their create/update calls post in one request field.
    /// </summary>
    public static class ControllerExtensions
    {
        /// <summary>
        /// The data as JSON, wrapped in a call of the function that the request's callback field names, if it names one.
        /// </summary>
        public static ActionResult Jsonp(this Controller controller, object data, string callback = "callback")
        {
            string json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(data);
            string function = controller.Request[callback];
            return string.IsNullOrEmpty(function)
                ? new ContentResult { Content = json, ContentType = "application/json" }
                : new ContentResult { Content = function + "(" + json + ")", ContentType = "application/javascript" };
        }

        public static T DeserializeObject<T>(this Controller controller, string key)
        {
            return new JavaScriptSerializer().Deserialize<T>(controller.Request[key]);
        }
    }
}
