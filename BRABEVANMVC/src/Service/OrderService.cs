/*
 * Connects the order, pick, load-list, invoice and report screens to a remote HTTP API and turns
 * its JSON replies into view and transfer objects. Most methods read fields from the
 * SessionContext and append an Order/ path to the BaseServiceUrl app setting. They send the
 * request through the inherited CallApi and deserialize the reply text with a new
 * JavaScriptSerializer. Lookups and the delete and complete calls use GET, with every value
 * escaped into the query string by UrlValue. Pick-status changes send a request object as the body
 * by POST or PUT. The service keeps no state between calls, so callers set the order of calls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using BRABEVAN.MVC.Controllers;
using PelvoVia;
using System.Web.Script.Serialization;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia.DataTransfer;

namespace BRABEVAN.MVC.Service
{
    /// <summary>
    /// Builds its URLs by hand with string.Format rather than through the inherited Call&lt;T&gt;.
    /// The base URL setting is joined in before formatting, so it becomes part of the format string
    /// and any brace in it would be read as a format item.
    /// </summary>
    public class OrderService : AbstractService
    {





        public OrderService()
        {

        }

        /// <summary>
        /// Turns any value into one query-string piece: null becomes an empty string, and anything
        /// else goes through ToString and Uri.EscapeDataString, so "A&amp;B" is sent as "A%26B" and
        /// cannot end the parameter early or add a new one.
        /// </summary>
        private static string UrlValue(object value)
        {
            return value == null ? string.Empty : Uri.EscapeDataString(value.ToString());
        }

        
        /// <summary>
        /// Fetches the pick lines for one warehouse; a null warehouse is sent as an empty
        /// warehouseCode value rather than dropping the parameter.
        /// </summary>
        public IList<PickLine> GetPickLines(SessionContext sessionContext, string warehouse)
        {
            string connectionString = sessionContext.ConnectionString;


            string url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetPickedOrder?connectionstring={0}&warehouseCode={1}", UrlValue(connectionString), UrlValue(warehouse ?? ""));
            var result = CallApi(url, HTTPAction.GET, null);
            IList<PickLine> lines = new JavaScriptSerializer().Deserialize<IList<PickLine>>(result);

            return lines;
        }


        /// <summary>
        /// Unlike GetPickLines, puts the connection string and pick id in a POST body, so neither
        /// goes into the URL and neither needs escaping.
        /// </summary>
        internal IList<PickLineDetail> GetPickLinesById(SessionContext sessionContext, string pickId)
        {

            string connectionString = sessionContext.ConnectionString;

            var request = new GetPickedLineDetailRequest { ConnectionString = connectionString, PickedId = pickId };

            var url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetPickedLineDetail";

            var result = CallApi(url, HTTPAction.POST, request);
            IList<PickLineDetail> lines = new JavaScriptSerializer().Deserialize<IList<PickLineDetail>>(result);
            return lines;
        }

        internal List<PickedLineByBin> GetPickedLindsWithBin(SessionContext sessionContext, string pickID, int pickEntry)
        {

            string connectionString = sessionContext.ConnectionString;

            // pickEntry is an int and is formatted straight into the URL without UrlValue; an
            // entry of 3 gives pickEntry=3.
            string url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetPickedLineByBin?connectionstring={0}&pickId={1}&pickEntry={2}", UrlValue(connectionString), UrlValue(pickID), pickEntry);
             

            var result = CallApi(url, HTTPAction.GET, null);
            List<PickedLineByBin> lines = new JavaScriptSerializer().Deserialize<List<PickedLineByBin>>(result);

            return lines;
        }

        /// <summary>
        /// Sends the given lines and pick id with a PUT to UpdatePickOrderStatus, with the fixed
        /// status value 2 and the user from LogInUserName, and returns the bool the API replies
        /// with.
        /// </summary>
        internal bool UpdatePickedOrderStatus(SessionContext sessionContext, PickOrderStatus pickOrderStatus, IList<PickedLineByBin> lines, string pickid)
        {
            string companyId = sessionContext.CompanyDatabaseGUID;

            var url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/UpdatePickOrderStatus";
            var request = new PickOrderStatusUpdateRequest
            {
                CompanyId = companyId,
                PickedLines = lines,
                Status = 2,
                PickID = pickid,
                User = sessionContext.LogInUserName
            };

            var result = CallApi(url, HTTPAction.PUT, request);
            return new JavaScriptSerializer().Deserialize<bool>(result);
        }

       
        /// <summary>
        /// Same shape as UpdatePickedOrderStatus, but it puts to CompletePickedOrder with the fixed
        /// status value 4, and the lines travel as BinOrders.
        /// </summary>
        public bool SendPickedOrderToERP(SessionContext sessionContext, IList<PickedLineByBin> lines, string pickId)
        {

            string companyId = sessionContext.CompanyDatabaseGUID;

            var url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/CompletePickedOrder";
            var request = new CompletePickedOrderRequest
            {
                BinOrders = lines,
                CompanyID = sessionContext.CompanyDatabaseGUID,
                PickedId = pickId,
                Status = 4,
                User = sessionContext.LogInUserName
            };

            var result = CallApi(url, HTTPAction.PUT, request);
            return new JavaScriptSerializer().Deserialize<bool>(result);
        }


        /// <summary>
        /// Posts only the company GUID and pick id, and reads the reply as a bool.
        /// </summary>
        public bool MarkAsComplete(SessionContext session, string pickId)
        {
            string companyId = session.CompanyDatabaseGUID;

            var url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/MarkAsComplete";
            var request = new MarkAsCompleteRequest
            {
                CompanyGuid = session.CompanyDatabaseGUID,
                PickId = pickId
            };

            var result = CallApi(url, HTTPAction.POST, request);
            return new JavaScriptSerializer().Deserialize<bool>(result);
        }



        internal void CreateOrder(SessionContext CurrentSession, Models.Order newOrder)
        {
        }

        /// <summary>
        /// Reuses MarkAsCompleteRequest, so the body matches MarkAsComplete exactly and only the
        /// MarkAsParked path tells the API which change to make.
        /// </summary>
        public bool MarkAsParked(SessionContext session, string pickId)
        {
            string companyId = session.CompanyDatabaseGUID;

            var url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/MarkAsParked";
            var request = new MarkAsCompleteRequest
            {
                CompanyGuid = session.CompanyDatabaseGUID,
                PickId = pickId
            };

            var result = CallApi(url, HTTPAction.POST, request);
            return new JavaScriptSerializer().Deserialize<bool>(result);
        }

        /// <summary>
        /// Like MarkAsParked, but its own request type also carries the document number in DocNum.
        /// </summary>
        public bool MarkAsPackParked(SessionContext session, string pickId, string docnum)
        {
            string companyId = session.CompanyDatabaseGUID;

            var url = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/MarkAsPackParked";
            var request = new MarkAsPackParkedRequest
            {
                CompanyGuid = session.CompanyDatabaseGUID,
                PickId = pickId,
                DocNum = docnum
            };

            var result = CallApi(url, HTTPAction.POST, request);
            return new JavaScriptSerializer().Deserialize<bool>(result);
        }

        /// <summary>
        /// The session fields go in a fixed order: ErpConnection fills connectionstring, the
        /// session ConnectionString fills paramConnectionString, and ERPSystem fills ERPSystem.
        /// Every method below through InvoicePrint builds its query this same way before adding its
        /// own parameters.
        /// </summary>
        public OrderWithLinesView GetOrderDetails(SessionContext sessionContext, string orderId)
        {
            string connectionString = sessionContext.ConnectionString;
           
            var url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetOrderDetails?connectionstring={0}&paramConnectionString={1}&ERPSystem={2}&orderId={3}", UrlValue(sessionContext.ErpConnection), UrlValue(connectionString), UrlValue(sessionContext.ERPSystem), UrlValue(orderId));
            var result = CallApi(url, HTTPAction.GET, null);
            OrderWithLinesView orderWithLines = new JavaScriptSerializer().Deserialize<OrderWithLinesView>(result);
            return orderWithLines;
        }

        /// <summary>
        /// Sends the order id in a GET query and returns the bool parsed from the API's reply.
        /// </summary>
        public bool DeleteOrder(SessionContext sessionContext, string orderId)
        {
            string connectionString = sessionContext.ConnectionString;

            var url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/DeleteOrder?connectionstring={0}&paramConnectionString={1}&ERPSystem={2}&orderId={3}", UrlValue(sessionContext.ErpConnection), UrlValue(connectionString), UrlValue(sessionContext.ERPSystem), UrlValue(orderId));
            var result = CallApi(url, HTTPAction.GET, null);
            bool yes = new JavaScriptSerializer().Deserialize<bool>(result);
            return yes;
        }
        /// <summary>
        /// Same query pattern as DeleteOrder, keyed by loadListId instead of orderId.
        /// </summary>
        public bool DeleteLoadList(SessionContext sessionContext, string loadListId)
        {
            string connectionString = sessionContext.ConnectionString;

            var url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/DeleteLoadList?connectionstring={0}&paramConnectionString={1}&ERPSystem={2}&loadListId={3}", UrlValue(sessionContext.ErpConnection), UrlValue(connectionString), UrlValue(sessionContext.ERPSystem), UrlValue(loadListId));
            var result = CallApi(url, HTTPAction.GET, null);
            bool yes = new JavaScriptSerializer().Deserialize<bool>(result);
            return yes;
        }

        /// <summary>
        /// Same as DeleteOrder except for the CompleteOrder path; the API's bool reply is returned
        /// as is.
        /// </summary>
        public bool CompleteOrder(SessionContext sessionContext, string orderId)
        {
            string connectionString = sessionContext.ConnectionString;

            var url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/CompleteOrder?connectionstring={0}&paramConnectionString={1}&ERPSystem={2}&orderId={3}", UrlValue(sessionContext.ErpConnection), UrlValue(connectionString), UrlValue(sessionContext.ERPSystem), UrlValue(orderId));
            var result = CallApi(url, HTTPAction.GET, null);
            bool yes = new JavaScriptSerializer().Deserialize<bool>(result);
            return yes;
        }

        /// <summary>
        /// Takes the company GUID as an argument instead of reading it from the session, and
        /// returns the reply parsed as a JSON string.
        /// </summary>
        public string GetInvoiceNumber(SessionContext sessionContext, string warehouseCode, string companyDatabaseGuid)
        {
            string connectionString = sessionContext.ConnectionString;

            var url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetInvoiceNumber?connectionstring={0}&paramConnectionString={1}&ERPSystem={2}&warehouseCode={3}&companyDatabaseGuid={4}", UrlValue(sessionContext.ErpConnection), UrlValue(connectionString), UrlValue(sessionContext.ERPSystem), UrlValue(warehouseCode), UrlValue(companyDatabaseGuid));
            var result = CallApi(url, HTTPAction.GET, null);
            string invoiceNumber = new JavaScriptSerializer().Deserialize<string>(result);
            return invoiceNumber;
        }

        /// <summary>
        /// Mirrors GetInvoiceNumber with the same parameters, sent to the GetLoadListNumber path.
        /// </summary>
        public string GetLoadListNumber(SessionContext sessionContext, string warehouseCode, string companyDatabaseGuid)
        {
            string connectionString = sessionContext.ConnectionString;

            var url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetLoadListNumber?connectionstring={0}&paramConnectionString={1}&ERPSystem={2}&warehouseCode={3}&companyDatabaseGuid={4}", UrlValue(sessionContext.ErpConnection), UrlValue(connectionString), UrlValue(sessionContext.ERPSystem), UrlValue(warehouseCode), UrlValue(companyDatabaseGuid));
            var result = CallApi(url, HTTPAction.GET, null);
            string loadListNumber = new JavaScriptSerializer().Deserialize<string>(result);
            return loadListNumber;
        }

        /// <summary>
        /// Looks up load-list rows by number and company, and returns the list the API sends with
        /// no filtering here.
        /// </summary>
        public List<LoadListView> GetLoadList(SessionContext sessionContext, string loadListNumber, string companyDatabaseGuid)
        {
            string connectionString = sessionContext.ConnectionString;

            var url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetLoadList?connectionstring={0}&paramConnectionString={1}&ERPSystem={2}&loadListNumber={3}&companyDatabaseGuid={4}", UrlValue(sessionContext.ErpConnection), UrlValue(connectionString), UrlValue(sessionContext.ERPSystem), UrlValue(loadListNumber), UrlValue(companyDatabaseGuid));
            var result = CallApi(url, HTTPAction.GET, null);
            List<LoadListView> loadListView = new JavaScriptSerializer().Deserialize<List<LoadListView>>(result);
            return loadListView;
        }

        /// <summary>
        /// Sends the PO number with warehouse and company and returns the API's string reply; the
        /// API decides what that string holds.
        /// </summary>
        public string CheckPoNumber(SessionContext sessionContext, string warehouseCode, string companyDatabaseGuid, string poNumber)
        {
            string connectionString = sessionContext.ConnectionString;

            var url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/CheckPoNumber?connectionstring={0}&paramConnectionString={1}&ERPSystem={2}&warehouseCode={3}&companyDatabaseGuid={4}&poNumber={5}", UrlValue(sessionContext.ErpConnection), UrlValue(connectionString), UrlValue(sessionContext.ERPSystem), UrlValue(warehouseCode), UrlValue(companyDatabaseGuid), UrlValue(poNumber));
            var result = CallApi(url, HTTPAction.GET, null);
            string CheckNumber = new JavaScriptSerializer().Deserialize<string>(result);
            return CheckNumber;
        }

        /// <summary>
        /// Unlike the number lookups, takes the company GUID from the session rather than from a
        /// parameter; status and type are passed through as given.
        /// </summary>
        public List<AllTransactions> GetAllTransactions(SessionContext sessionContext, string status, string type)
        {
            string connectionString = sessionContext.ConnectionString;

            var url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetAllTransactions?connectionstring={0}&paramConnectionString={1}&ERPSystem={2}&status={3}&type={4}&companyDatabaseGuid={5}", UrlValue(sessionContext.ErpConnection), UrlValue(connectionString), UrlValue(sessionContext.ERPSystem), UrlValue(status), UrlValue(type), UrlValue(sessionContext.CompanyDatabaseGUID));
            var result = CallApi(url, HTTPAction.GET, null);
            List<AllTransactions> allTransactions = new JavaScriptSerializer().Deserialize<List<AllTransactions>>(result);
            return allTransactions;
        }

        public EndOfDaySummaryReportView GetEndOfDaySummaryReportView(SessionContext sessionContext)
        {
            string connectionString = sessionContext.ConnectionString;

            // The date is the server's current local day formatted as MM/dd/yyyy under the
            // invariant culture, so its separators stay slashes whatever the thread culture, and
            // UrlValue then escapes them as %2F. The login sent is sessionContext.UserName, not
            // the LogInUserName that the pick updates use.
            var url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetEndOfDaySummaryReportView?connectionstring={0}&paramConnectionString={1}&ERPSystem={2}&login={3}&date={4}", UrlValue(sessionContext.ErpConnection), UrlValue(connectionString), UrlValue(sessionContext.ERPSystem), UrlValue(sessionContext.UserName), UrlValue(System.DateTime.Now.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture)));
            var result = CallApi(url, HTTPAction.GET, null);
            EndOfDaySummaryReportView view = new JavaScriptSerializer().Deserialize<EndOfDaySummaryReportView>(result);
            return view;
        }

        /// <summary>
        /// Fetches the print data for one order header and returns it deserialized as a
        /// PrintInvoice.
        /// </summary>
        public PrintInvoice InvoicePrint(SessionContext sessionContext, string orderHeaderId)
        {

            string connectionString = sessionContext.ConnectionString;

            var url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/InvoicePrint?connectionstring={0}&paramConnectionString={1}&ERPSystem={2}&orderHeaderId={3}", UrlValue(sessionContext.ErpConnection), UrlValue(connectionString), UrlValue(sessionContext.ERPSystem), UrlValue(orderHeaderId));
            var result = CallApi(url, HTTPAction.GET, null);
            PrintInvoice invoice = new JavaScriptSerializer().Deserialize<PrintInvoice>(result);
            return invoice;
        }



    }
}
