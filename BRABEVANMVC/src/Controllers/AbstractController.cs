/*
 * Base controller for the site's controllers: it keeps the signed-in user's SessionContext in the
 * ASP.NET session, sends JSON requests to a web service and returns the raw response text, builds
 * a settings object, looks up access levels, and sends HTML mail. Derived controllers usually read
 * CurrentSession first, take its ConnectionString into a service URL, and pass that URL to
 * CallApi. Access checks depend on CurrentSession already holding a context whose UserPermissions
 * list is filled.
 */
using BRABEVAN.MVC.Models;
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using BRABEVAN.MVC.Models.ViewModel;
using System.Net;
using System.Web.Script.Serialization;
using System.IO;
using System.Text;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Reflection;
using log4net;
using System.Net.Mail;
using System.Runtime.Caching;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using PelvoVia.POCO;
using System.Web.Security;
using System.Diagnostics;

namespace BRABEVAN.MVC.Controllers
{
    public class AbstractController : Controller
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Getter: when no context is stored under "SessionContext" it starts a redirect to the
        /// login page and returns null, so callers that read members of the result need a stored
        /// context. The setter replaces the stored context.
        /// </summary>
        public SessionContext CurrentSession
        {
            get
            {
                if (Session["SessionContext"] == null)
                {
                    Response.Redirect("~/Login");
                    return null;
                }
                else
                    return (SessionContext)Session["SessionContext"];
            }
            set
            {
                Session["SessionContext"] = value;
            }
        }

        /// <summary>
        /// Replaces every "+" anywhere in the URL with the literal text "plussign", so a plus is
        /// not read as a space in a query string; "a+b" becomes "aplussignb".
        /// </summary>
        private string EncodePlusSigns(string url)
        {
            return url.Replace("+", "plussign");
        }

        /// <summary>
        /// The HTTP method name comes from the enum value. Only PUT and POST send a body. A string
        /// is sent unchanged and any other object is JSON-serialized. The whole response is read as
        /// text and returned. GetResponse throws a WebException for error status codes, so callers
        /// see failures as exceptions rather than as response text.
        /// </summary>
        public string CallApi(string url, HTTPAction action = HTTPAction.GET, object data = null)
        {
            url = EncodePlusSigns(url);
            var webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Method = action.ToString();
            webRequest.ContentType = "application/json";

            // Logs only the scheme, host and path, so query parameters such as the connection
            // strings callers pass do not reach the log.
            var loggedUrl = webRequest.RequestUri.GetLeftPart(UriPartial.Path);
            log.Debug("action = " + action.ToString() + ", url = " + loggedUrl);
            Debug.WriteLine("action = " + action.ToString() + ", url = " + loggedUrl);
            if (action == HTTPAction.PUT || action == HTTPAction.POST)
            {
                var content = data is string ? data.ToString() : new JavaScriptSerializer().Serialize(data);
                Debug.WriteLine("content length = " + content.Length);
                byte[] buffer = Encoding.UTF8.GetBytes(content);
                // The length is the UTF-8 byte count, not the character count: "é" is one
                // character but two bytes.
                webRequest.ContentLength = buffer.Length;
                // An empty string sends no body; ContentLength stays at zero.
                if (content.Length > 0)
                {
                    log.Debug("data length = " + content.Length);
                    using (Stream PostData = webRequest.GetRequestStream())
                    {
                        PostData.Write(buffer, 0, buffer.Length);
                    }
                }
            }

            using (var httpResponse = (HttpWebResponse)webRequest.GetResponse())
            {
                using (var reader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    var serializer = new JavaScriptSerializer();
                    string myResponse = reader.ReadToEnd();
                    return myResponse;
                }
            }
        }

        /// <summary>
        /// Builds a new object on every read. The template path is mapped to the application's
        /// label-format folder, two values come from app settings, and the rest are fixed defaults.
        /// </summary>
        public MySettings Settings
        {
            get
            {
                MySettings mySetting = new MySettings();
                mySetting.gsBarcodePrinter = "";
                mySetting.ERPSystem = "";
                mySetting.gsLabelFormat = "";
                mySetting.gsTemplatePath = Server.MapPath("~/Labels4PrintFormatFiles/");

                mySetting.HOServiceURL = "http://head-office.example:8770/";
                mySetting.DefaultLocationId = "";
                mySetting.SearchLastSession = "";

                mySetting.Exonet = ConfigurationManager.AppSettings["Exonet"];
                mySetting.MYOBPremierMirrorDB = ConfigurationManager.AppSettings["MYOBPremierMirrorDB"];

                mySetting.gsExtraLabelFormat = "";
                mySetting.gsLayoutOrderSearchButtonText = "Order Search";
                mySetting.gsBarcodeExtraPrinter = "";
                mySetting.gsLayoutAdhocPrintingButtonText = "Adhoc Printing";
                mySetting.gsLayoutDispatchLabelPrintingButtonText = "Dispatch Label Printing";
                mySetting.gsLayoutPrintPDALabelsButtonText = "Print PDA Labels";
                mySetting.gsLayoutPrintRRPLabelsButtonText = "Print RRP Labels";
                mySetting.gsLayoutBinLocationsButtonText = "Bin Locations";
                mySetting.gsLayoutDeliveryRunNotesButtonText = "Delivery Run Notes";
                mySetting.gbPrintSSCCForAdhocLabels = false;
                mySetting.gbPrintBatchOrSerialForLabels = false;
                mySetting.gbAdHocDataManualEntryStockItems = false;
                mySetting.gbAdHocPrintItemProperty = "";
                mySetting.gsLayoutExtraFields1 = "";
                mySetting.gsLayoutExtraFields2 = "";
                return mySetting;
            }
        }

        /// <summary>
        /// Upper-cases both sides, so the match ignores case. It returns the upper-cased level of
        /// the first matching entry, or "N" when none matches; "wms_labels" against an entry
        /// ("WMS_Labels", "r") gives "R".
        /// </summary>
        public string GetAccessAreaPermission(string accessArea)
        {
            var session = CurrentSession;
            accessArea = accessArea.ToUpper();
            var accessLvl = session.UserPermissions.Any(x => x.Access_Area.ToUpper() == accessArea) ? session.UserPermissions.Find(x => x.Access_Area.ToUpper() == accessArea).Access_Level.ToUpper() : "N";
            return accessLvl;
        }

        /// <summary>
        /// Sends from a fixed sender account over port 587 with SSL, using the password from the
        /// MailPassword app setting. The body is sent as HTML. MailAddress throws a FormatException
        /// for a malformed recipient address.
        /// </summary>
        public void SendMail(string strToAddress, string subject, string body)
        {
            var from = new MailAddress("installs@mailer.example", "Install Team");
            var to = new MailAddress(strToAddress);
            var smtp = new SmtpClient { Host = "smtp.gmail.com", Port = 587, EnableSsl = true, DeliveryMethod = SmtpDeliveryMethod.Network, UseDefaultCredentials = false, Credentials = new NetworkCredential(from.Address, ConfigurationManager.AppSettings["MailPassword"]) };

            using (var message = new MailMessage(from, to) { Subject = subject, Body = body, IsBodyHtml = true })
            {
                smtp.Send(message);
            }
        }
    }
}
