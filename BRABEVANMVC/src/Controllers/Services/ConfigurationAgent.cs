/*
 * Fetches system parameters from a remote service. It builds a GET URL from the BaseServiceUrl app
 * setting, sends it through the owning controller's CallApi, and deserializes the JSON reply into
 * SystemParams.
 */
using PelvoVia;
using System.Web;
namespace BRABEVAN.MVC.Controllers.Services
{
    public class ConfigurationAgent
    {
          public AbstractController context;
          public string CompanyGUID { get; set; }
          public string CacheConnectionString { get; set; }
        public ConfigurationAgent(AbstractController context)
        {
            this.context = context;
        }
        public SystemParams GetSystemParams()
        {
            // A null CacheConnectionString is sent as an empty value, and escaping keeps
            // characters such as & or = from breaking the query string.
            string url = string.Format(System.Configuration.ConfigurationManager.AppSettings["BaseServiceUrl"] + "Common/GetSystemParams?cacheConnectionString={0}", System.Uri.EscapeDataString(this.CacheConnectionString ?? ""));
            string response = context.CallApi(url,  HTTPAction.GET, null);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            SystemParams systemParams = serializer.Deserialize<SystemParams>(response);
            return systemParams;
        }
    }
}
