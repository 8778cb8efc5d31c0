/*
 * Builds a PDF despatch docket for one document number, and reports how many docket rows a
 * document has, by querying a remote service whose base address comes from the BaseServiceUrl app
 * setting. Report gets the docket rows through GetOrderReport and a sender text through
 * GetSenderForReport. It copies each row into a new view object with formatted dates and the
 * sender line, then feeds the list to a Crystal report loaded from the site's Report folder. Every
 * service call passes the session's connection string as an escaped query parameter, so each
 * action relies on CurrentSession from the base controller. GetCountOfRecord runs the same order
 * query but returns only the row count as JSON.
 */
using BRABEVAN.MVC.Models.ViewModel;
using BRABEVAN.MVC.Report;
using PelvoVia;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;

namespace BRABEVAN.MVC.Controllers
{
    public class DispatchController : AbstractController
    {
        /// <summary>
        /// One logger shared by all instances, named after this controller type through reflection.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        // GET: Dispatch
        public ActionResult Index()
        {

            return View();
        }

        /// <summary>
        /// Any failure is logged at Debug level and rethrown as a new Exception whose text holds
        /// the method signature and the original message; the original exception is not attached as
        /// its inner exception.
        /// </summary>
        public ActionResult Report(string docNum)
        {
            try
            {
                List<DespatchDocketView> ReportDespatchDocket = new List<DespatchDocketView>();

                List<DespatchDocketView> oDespatchDocket = null;

                SessionContext currSession = CurrentSession;

                oDespatchDocket = GetOrderReport(docNum);

                string SenderContact = GetSenderForReport("SBO4_DespatchDocketSenderAddress");
                foreach (DespatchDocketView rd in oDespatchDocket)
                {
                    DespatchDocketView rp = new DespatchDocketView();

                    rp.DocNum = rd.DocNum;
                    rp.DocDate = rd.DocDate;
                    // The custom format gives a two-digit day, the full month name and a
                    // four-digit year, with the month name taken from the current thread culture.
                    rp.DocDateString = rd.DocDate.ToString("dd-MMMM-yyyy");
                    rp.CardCode = rd.CardCode;
                    rp.LineNum = rd.LineNum;
                    rp.ItemCode = rd.ItemCode;
                    rp.PickQtty = rd.PickQtty;
                    rp.CardName = rd.CardName;
                    rp.HasOutBndSer = rd.HasOutBndSer;
                    rp.Serial = rd.Serial;
                    rp.SnBQty = rd.SnBQty;
                    rp.SnBExpDate = rd.SnBExpDate;
                    rp.Address = rd.Address;
                    rp.DueDate = rd.DueDate;
                    rp.DueDateString = rd.DueDate.ToString("dd-MMMM-yyyy");
                    rp.CustReference = rd.CustReference;
                    rp.Description = rd.Description;
                    rp.RelQtty = rd.RelQtty;
                    rp.GroupName = rd.GroupName;
                    // PrintDate is read from the server clock as each row is copied and formatted
                    // as dd/MM/yyyy.
                    rp.PrintDate = System.DateTime.Now.ToString("dd/MM/yyyy");
                    rp.Address1 = rd.Address1;
                    rp.Address2 = rd.Address2;
                    rp.Address3 = rd.Address3;
                    rp.Address4 = rd.Address4;
                    rp.Address5 = rd.Address5;
                    rp.Phone1 = rd.Phone1;
                    rp.QtyShipped = rd.QtyShipped;
                    // An empty sender setting leaves SenderAddress empty; otherwise the text gets
                    // the prefix "Sender :", so "X" becomes "Sender :X".
                    rp.SenderAddress = SenderContact == "" ? "" : "Sender :" + SenderContact;
                    ReportDespatchDocket.Add(rp);
                }

                // The using block disposes the report document once the export stream has been
                // produced and handed to File.
                using (var rpt = new crDespatchDocket())
                {
                    string path = Path.Combine(Server.MapPath("~/Report"), "crDespatchDocket.rpt");
                    rpt.Load(path);
                    rpt.SetDataSource(ReportDespatchDocket);

                    Stream stream = rpt.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat);
                    // Marking the disposition as inline lets the browser show the PDF in place
                    // rather than only offering a download.
                    Response.AddHeader("Content-Disposition", "inline; filename=quotation_report.pdf");
                    return File(stream, "application/pdf");
                }
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Asks the Labels/GetConfiguration endpoint for the named parameter and returns the
        /// Param_Value of the first entry in the list, or an empty string when the list is empty.
        /// </summary>
        private string GetSenderForReport(string paramFunctionName)
        {
            SessionContext currSession = CurrentSession;

            string connString = currSession.ConnectionString;

            //Create URL
            string urlAddress = ConfigurationManager.AppSettings["BaseServiceUrl"] +
                                "Labels/GetConfiguration?connectionstring=" + Uri.EscapeDataString(connString) + "&paramFunctionName=" + paramFunctionName;

            //Call API
            string result = CallApi(urlAddress, HTTPAction.GET);


            List<SystemParam> paramList = (new JavaScriptSerializer()).Deserialize<List<SystemParam>>(result);
            if (paramList.Count > 0)
            {
                return paramList.First().Param_Value;
            }
            else
                return "";
        }

        /// <summary>
        /// A null docNum is sent as an empty string; the JSON reply is deserialized into docket
        /// rows and returned as a list.
        /// </summary>
        private List<DespatchDocketView> GetOrderReport(string docNum)
        {
            SessionContext currSession = CurrentSession;

            string connString = currSession.ConnectionString;

            //Create URL
            string urlAddress = ConfigurationManager.AppSettings["BaseServiceUrl"] +
                                "Order/GetOrderReport?connectionstring=" + Uri.EscapeDataString(connString) + "&docNum=" + Uri.EscapeDataString(docNum ?? "");

            
           
            string result = CallApi(urlAddress, HTTPAction.GET);

            List<DespatchDocketView> Order = (new JavaScriptSerializer()).Deserialize<List<DespatchDocketView>>(result);
             

          return Order.ToList();
        }


        /// <summary>
        /// Calls the same endpoint as GetOrderReport and returns only the number of rows, so three
        /// docket lines give 3; AllowGet lets a plain GET request receive the JSON.
        /// </summary>
        public ActionResult GetCountOfRecord(string docNum)
        {
            SessionContext currSession = CurrentSession;

            string connString = currSession.ConnectionString;

            //Create URL
            string urlAddress = ConfigurationManager.AppSettings["BaseServiceUrl"] +
                                "Order/GetOrderReport?connectionstring=" + Uri.EscapeDataString(connString) + "&docNum=" + Uri.EscapeDataString(docNum ?? "");



            string result = CallApi(urlAddress, HTTPAction.GET);

            List<DespatchDocketView> Order = (new JavaScriptSerializer()).Deserialize<List<DespatchDocketView>>(result);



            return Json(Order.ToList().Count,JsonRequestBehavior.AllowGet);
        }
    }
}
