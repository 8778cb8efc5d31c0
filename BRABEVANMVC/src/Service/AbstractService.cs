using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Net.Http;
using log4net;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;
using BRABEVAN.MVC.Controllers;

namespace BRABEVAN.MVC.Service
{
    /// <summary>
    /// Services derive from AbstractController, which supplies CallApi and HTTPAction.
    /// </summary>
    public abstract class AbstractService : AbstractController
    {
        protected AbstractService()
        {
        }

        /// <summary>
        /// Calls the API path, its {n} filled with the values escaped, and reads the JSON reply; a reply
        /// of null gives the default, since Mono's JavaScriptSerializer refuses "null".
        /// </summary>
        protected T Call<T>(HTTPAction action, string path, object body, params string[] values)
        {
            string url = ConfigurationManager.AppSettings["BaseServiceUrl"] + string.Format(path, values.Select(v => (object)Uri.EscapeDataString(v ?? "")).ToArray());
            string reply = CallApi(url, action, body);
            return reply == "null" ? default(T) : new JavaScriptSerializer().Deserialize<T>(reply);
        }
    }
}
