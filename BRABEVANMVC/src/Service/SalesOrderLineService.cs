/*
 * Keeps a temporary service-side copy of order lines being edited, and queries back orders and
 * order lines from a remote web service. ReadOrderLinesFromCache and DeleteFromCache send the same
 * four values (company GUID, login user name, current customer, override order), and
 * SaveOrderLinesToCache sends those too. On the way out, convertToAPILines maps view lines to the
 * service's line type. On the way back, convertToOrderViews maps them to view lines and recomputes
 * discount, tax and totals. The other methods each make one GET and parse the JSON reply.
 */
using BRABEVAN.MVC.Controllers;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia;
using PelvoVia.DataTransfer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Configuration;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.Script.Serialization;

namespace BRABEVAN.MVC.Service
{
    public class SalesOrderLineService : AbstractService
    {
        #region Override - Cache Data

        /// <summary>
        /// An empty list sends no request and returns true, so this call never reaches the service
        /// for an empty order. orderlines must not be null, since Count is read first.
        /// </summary>
        public bool SaveOrderLinesToCache(SessionContext sessionContext, IList<OrderLineView> orderlines)
        {
            var uri = ConfigurationManager.AppSettings["BaseServiceUrl"] + "SalesOrder/TempSaveLines";

            if (orderlines.Count > 0)
            {
                var listOfCreateLines = convertToAPILines(orderlines);

                // LoginEmail takes the session UserName, while Username takes LogInUserName, the
                // value the read and delete calls send as username.
                var request = new PelvoVia.DataTransfer.TempSaveLinesRequest
                {
                    LoginEmail = sessionContext.UserName,
                    CompnayGuid = sessionContext.CompanyDatabaseGUID,
                    CustomerCode = sessionContext.CurrentCustomerId,
                    OrderNbr = sessionContext.OverrideOrder,
                    Username = sessionContext.LogInUserName,
                    OrderLines = listOfCreateLines
                };
                var returnval = CallApi(uri, HTTPAction.POST, request);


                var success = new JavaScriptSerializer().Deserialize<bool>(returnval);

                return success;
            }
            else
                return true;
        }

        /// <summary>
        /// A null customer or override order is sent as empty text, matching how DeleteFromCache
        /// builds the same query.
        /// </summary>
        public IList<OrderLineView> ReadOrderLinesFromCache(SessionContext sessionContext)
        {
            var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "SalesOrder/TempReadLines?companyGuid={0}&username={1}&customerCode={2}&orderNbr={3}",
                            sessionContext.CompanyDatabaseGUID, 
                            Uri.EscapeDataString(sessionContext.LogInUserName), 
                            Uri.EscapeDataString(sessionContext.CurrentCustomerId ?? ""), 
                            Uri.EscapeDataString(sessionContext.OverrideOrder ?? ""));                            
            
            var returnval = CallApi(uri, HTTPAction.GET);


            var linesFromCache = new JavaScriptSerializer().Deserialize<IList<tAPI_Create_New_Sales_Lines>>
                (returnval);

            // Money fields are rebuilt here rather than taken from what was saved.
            return convertToOrderViews(linesFromCache);
        }

        /// <summary>
        /// Treats a null price, discount percentage or tax rate as zero and derives every amount
        /// from unit price and quantity. The stored LineTotal and Discount are not read. Tax is
        /// charged on the amount after discount. Example: price 10 and quantity 3 give gross 30,
        /// and a discount of 10 gives DiscountAmount 3 and net 27, which TaxAmount and TotalPrice
        /// are then based on.
        /// </summary>
        private IList<OrderLineView> convertToOrderViews(IList<tAPI_Create_New_Sales_Lines> lines)
        {
            return
                (from l in lines
                 select new OrderLineView
                 {
                     OrderLineDescription = l.Description,
                     DiscountAmount = ((l.UnitPrice ?? 0) * l.OrdQtty) * (l.DiscountPercentage ?? 0) / 100,
                     DiscountPercentage = (l.DiscountPercentage ?? 0),
                     StockCode = l.ItemCode,
                     TotalPrice = (((l.UnitPrice ?? 0) * l.OrdQtty) - (((l.UnitPrice ?? 0) * l.OrdQtty) * (l.DiscountPercentage ?? 0) / 100)) * (1 + (l.TaxRate ?? 0) / 100),
                     OrderLineId = l.OrderLineId,
                     Quantity = l.OrdQtty,
                     TaxRate = (l.TaxRate ?? 0),
                     UnitPrice = (l.UnitPrice ?? 0),
                     TaxAmount = (((l.UnitPrice ?? 0) * l.OrdQtty) - (((l.UnitPrice ?? 0) * l.OrdQtty) * (l.DiscountPercentage ?? 0) / 100)) * ((l.TaxRate ?? 0) / 100)
                 }
                ).ToList();
            
        }

        /// <summary>
        /// Copies view fields across one to one, sets CardCode and Location to empty text, takes
        /// LineTotal from TotalPrice, and fills LineNum from QuantityOnHand converted to int.
        /// </summary>
        private IList<tAPI_Create_New_Sales_Lines> convertToAPILines(IList<OrderLineView> orderlines)
        {
            IList<tAPI_Create_New_Sales_Lines> apiLines;

            try
            {
                apiLines = 
                    (from l in orderlines
                     select new tAPI_Create_New_Sales_Lines
                     {
                         CardCode = "",
                         Description = l.OrderLineDescription,
                         Discount = l.DiscountAmount,
                         DiscountPercentage = l.DiscountPercentage,
                         ItemCode = l.StockCode,
                         LineTotal = l.TotalPrice,
                         Location = "",
                         OrderLineId = l.OrderLineId,
                         OrdQtty = l.Quantity,
                         TaxRate = l.TaxRate,
                         UnitPrice = l.UnitPrice,
                         LineNum = Convert.ToInt32(l.QuantityOnHand)
                     }).ToList();
            }
            catch (Exception ex)
            {
                // A mapping failure is written to debug output and rethrown as a plain Exception
                // carrying only the original message.
                System.Diagnostics.Debug.WriteLine(ex.Message);
                throw new Exception(ex.Message);
            }

            return apiLines;
        }

        /// <summary>
        /// Sends a DELETE with the same query values as ReadOrderLinesFromCache and returns the
        /// service's boolean reply.
        /// </summary>
        internal bool DeleteFromCache(SessionContext sessionContext)
        {
            var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "SalesOrder/TempRemove?companyGuid={0}&username={1}&customerCode={2}&orderNbr={3}",
                             sessionContext.CompanyDatabaseGUID, 
                             Uri.EscapeDataString(sessionContext.LogInUserName), 
                             Uri.EscapeDataString(sessionContext.CurrentCustomerId ?? ""), 
                             Uri.EscapeDataString(sessionContext.OverrideOrder ?? ""));                            
            
            var returnval = CallApi(uri, HTTPAction.DELETE);

            var deletionResult = new JavaScriptSerializer().Deserialize<bool>(returnval);

            return deletionResult;
        }
        #endregion



        /// <summary>
        /// Null warehouse or dates are sent as empty text. Dates pass through as the caller's
        /// strings, unparsed.
        /// </summary>
        public IList<SalesOrder> GetBackOrder(SessionContext sessionContext, string warehouse, string dateFrom, string dateTo)
        {
            var companyId = sessionContext.CompanyDatabaseGUID;
            var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "SalesOrder/GetBackOrderSalesOrder?companyId={0}&warehouse={1}&dateFrom={2}&dateTo={3}",
                                    companyId, Uri.EscapeDataString(warehouse ?? ""), Uri.EscapeDataString(dateFrom ?? ""), Uri.EscapeDataString(dateTo ?? ""));
            var returnval = CallApi(uri, HTTPAction.GET);

            var backorders = new JavaScriptSerializer().Deserialize<IList<SalesOrder>>(returnval);

            return backorders;

        }


        /// <summary>
        /// Uses the session connection string instead of the company GUID. The reply is parsed as a
        /// sequence and copied into a List.
        /// </summary>
        public IList<SalesOrderLine> GetLinesBySalesOrder(SessionContext sessionContext, string warehouse, string dateFrom, string dateTo, string docNumber)
        {
            var connectionstring = sessionContext.ConnectionString;

            var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] 
                + "SalesOrder/GetOrderLines?connectionstring={0}&warehouse={1}&dateFrom={2}&dateTo={3}&docNumber={4}",
               Uri.EscapeDataString(connectionstring), Uri.EscapeDataString(warehouse ?? ""), Uri.EscapeDataString(dateFrom ?? ""), Uri.EscapeDataString(dateTo ?? ""), Uri.EscapeDataString(docNumber ?? "")); 
         
            var returnval = CallApi(uri, HTTPAction.GET);

            var lines = new JavaScriptSerializer().Deserialize<IEnumerable<SalesOrderLine>>(returnval);

            return lines.ToList();
        }


        /// <summary>
        /// Same filters as GetBackOrder, plus the item code sent as filter to a keyword endpoint.
        /// </summary>
        internal IList<SalesOrder> GetOrderByItemCode(SessionContext sessionContext, string warehouse, string dateFrom, string dateTo, string itemcode)
        {
            var companyId = sessionContext.CompanyDatabaseGUID;

            var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "SalesOrder/GetOrderByItemCodeKeyword?companyId={0}&warehouse={1}&dateFrom={2}&dateTo={3}&filter={4}",
                                    companyId, Uri.EscapeDataString(warehouse ?? ""), Uri.EscapeDataString(dateFrom ?? ""), Uri.EscapeDataString(dateTo ?? ""), Uri.EscapeDataString(itemcode ?? ""));
            var returnval = CallApi(uri, HTTPAction.GET);

            var orders = new JavaScriptSerializer().Deserialize<IList<SalesOrder>>(returnval);

            return orders;
        }
    }
}
