using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using Newtonsoft.Json;

namespace RenriLor.WebApi
{
    /// <summary>
    /// The backend's start: one route {controller}/{action}, JSON dates in the form the site's
    /// JavaScriptSerializer reads, and the site's "plussign" turned back into "+".
    /// </summary>
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(config =>
            {
                config.Routes.MapHttpRoute("DefaultApi", "{controller}/{action}");
                config.Formatters.Remove(config.Formatters.XmlFormatter);
                config.Formatters.JsonFormatter.SerializerSettings.DateFormatHandling = DateFormatHandling.MicrosoftDateFormat;
                config.Formatters.JsonFormatter.SerializerSettings.DateTimeZoneHandling = DateTimeZoneHandling.Utc;
                config.MessageHandlers.Add(new PlusSignHandler());
            });
        }
    }

    /// <summary>
    /// The site's CallApi writes every "+" of a URL as "plussign"; this puts it back.
    /// </summary>
    public class PlusSignHandler : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            request.RequestUri = new Uri(request.RequestUri.AbsoluteUri.Replace("plussign", "%2B"));
            return base.SendAsync(request, cancellationToken);
        }
    }
}
