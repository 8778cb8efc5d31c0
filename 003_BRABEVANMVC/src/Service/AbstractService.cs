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
    }
}
