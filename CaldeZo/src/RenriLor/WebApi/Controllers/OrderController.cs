/*
 * Serves the sales screens from a company's cache database: stock checks, queued orders,
 * transactions, prices, templates, warehouses and sales history. Most reads run SQL through
 * DataAccessAbs with positional @n parameters, then map rows with DBUtil.ConvertDataTableToModel.
 * After mapping, several actions format date columns into strings by walking the same DataTable by
 * index. That step depends on the model list matching the table row for row.
 */
namespace RenriLor.WebApi.Controllers
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia;
  using PelvoVia.DataTransfer;
  using RenriLor.Wrapper;
  using RenriLor.Wrapper.DataAccess;
  using RenriLor.Wrapper.Util;
  using SimpleORM.DataAccess;

  public partial class OrderController : AbstractApiController
  {
    /// <summary>
    /// Whether the stock code is in the cache database's stock items.
    /// </summary>
    [HttpGet]
    public bool CheckStockExist_MirrorCache(string connectionString, string stock)
    {
      // Returns true when at least one stock item row has this ItemCode.
      return new IDaoAbs<tAPI_StockItems>(connectionString).ReadByKey(new Dictionary<string, object> { { "ItemCode", stock } }).Any();
    }

    /// <summary>
    /// The customer's orders queued for the ERP, one row per line with its header's fields.
    /// </summary>
    [HttpGet]
    public IList<OrderGridView> GetCustomerOrders_Mirrorcache(string connectionstring, string customerCode)
    {
      // The aliases rename columns to OrderGridView property names. Because of the LEFT JOINs, an
      // order with no lines still gives one row with null line fields, and an item missing from
      // tAPI_StockItems gives a null QuantityOnHand.
      var table = new DataAccessAbs().GetDataTable("SELECT h.*, h.Reference AS OrderNbr, h.CardCode AS Customer, h.DocType AS OrderType, h.GSTExempt AS GSTExemptTotal, h.GSTTaxable AS GSTTaxableTotal, h.Comments AS Description, h.DateTimeInserted AS LastModifiedDate, l.DiscountPercentage AS DiscountPercent, l.TaxRate, l.Description AS LineDescription, l.OrdQtty AS Quantity, l.UnitPrice, l.ItemCode AS InventoryId, s.QuantityOnHand FROM tAPI_Create_New_Sales_HDR h LEFT JOIN tAPI_Create_New_Sales_Lines l ON l.OrderHdrGUID = h.OrderHdrGUID LEFT JOIN tAPI_StockItems s ON s.ItemCode = l.ItemCode WHERE h.CardCode = @1 ORDER BY h.Reference, l.LineNum", connectionstring, new object[] { customerCode });
      var orders = DBUtil.ConvertDataTableToModel<OrderGridView>(table, typeof(OrderGridView));
      for (int i = 0; i < orders.Count; i++)
      {
        // The cast needs DocDate and DueDate to be non-null DATETIME values, and a DBNull throws
        // here. Both are written as day/month/year with a 24-hour time.
        orders[i].Date = ((DateTime)table.Rows[i]["DocDate"]).ToString("dd/MM/yyyy HH:mm:ss");
        orders[i].RequestedOn = ((DateTime)table.Rows[i]["DueDate"]).ToString("dd/MM/yyyy HH:mm:ss");
      }
      return orders;
    }

    [HttpGet]
    public Customer GetCustomerDetails(string paramConnectionString, string customerId)
    {
      return new CustomerController().GetAllCustomerById_Mirrorcache(paramConnectionString, customerId);
    }

    /// <summary>
    /// The warehouse's next invoice number (tLatestNumbers).
    /// </summary>
    [HttpGet]
    public string GetInvoiceNumber(string paramConnectionString, string warehouseCode)
    {
      // The number from ReadAndUpdateLatestNumber plus one, formatted with no decimals. If it
      // returns 1041, the reply is "1042".
      return (new LatestNumberService(paramConnectionString).ReadAndUpdateLatestNumber("InvoiceNumber", warehouseCode) + 1).ToString("0");
    }

    /// <summary>
    /// The number of the order that already carries this PO number, or "".
    /// </summary>
    [HttpGet]
    public string CheckPoNumber(string paramConnectionString, string poNumber)
    {
      var table = new DataAccessAbs().GetDataTable("SELECT Reference FROM tAPI_Create_New_Sales_HDR WHERE ExternalReference = @1", paramConnectionString, new object[] { poNumber });
      // Only the first matching order is reported.
      return table.Rows.Count > 0 ? table.Rows[0][0].ToString() : "";
    }

    [HttpGet]
    public IList<AllTransactions> GetAllTransactions(string paramConnectionString, string status, string type, string companyDatabaseGuid)
    {
      // A null status or type becomes "", and @2 = '' or @3 = '' turns that filter off. The
      // comparisons c.CashCustomer = 'Y' and c.AccountCustomer = 'Y' yield flag columns, which are
      // null when no customer matches. TotalItems counts the order's lines, and the newest orders
      // come first.
      var table = new DataAccessAbs().GetDataTable("SELECT h.OrderHdrGUID AS OrderHeaderGuid, h.CardCode AS CustomerCode, c.Name AS CustomerName, c.CashCustomer = 'Y' AS IsCashCustomer, c.AccountCustomer = 'Y' AS IsAccountCustomer, h.Reference AS InvoiceNumber, h.OrderTotal, h.DateTimeInserted, (SELECT COUNT(*) FROM tAPI_Create_New_Sales_Lines l WHERE l.OrderHdrGUID = h.OrderHdrGUID) AS TotalItems FROM tAPI_Create_New_Sales_HDR h LEFT JOIN tAPI_Customers c ON c.CardCode = h.CardCode WHERE h.CompanyDatabaseGUID = @1 AND (@2 = '' OR h.Status = @2) AND (@3 = '' OR h.DocType = @3) ORDER BY h.DateTimeInserted DESC", paramConnectionString, new object[] { companyDatabaseGuid, status ?? "", type ?? "" });
      var transactions = DBUtil.ConvertDataTableToModel<AllTransactions>(table, typeof(AllTransactions));
      for (int i = 0; i < transactions.Count; i++)
      {
        // One timestamp feeds two fields: a date such as 07/03/2021 and an hour such as 14:05.
        var inserted = (DateTime)table.Rows[i]["DateTimeInserted"];
        transactions[i].CreationDate = inserted.ToString("dd/MM/yyyy");
        transactions[i].CreationTime = inserted.ToString("HH:mm");
      }
      return transactions;
    }

    [HttpGet]
    public IList<Location> GetLocationFunction_Mirrorcache(string connectionstring)
    {
      // Maps each warehouse's code and name onto a Location.
      return new tAPI_WarehousesService(connectionstring).ReadAll().Select(w => new Location { WarehouseId = w.WHCode, Description = w.WHName }).ToList();
    }

    /// <summary>
    /// Removes a queued order: its lines, its header and its request for the ERP.
    /// </summary>
    [HttpGet]
    public bool DeleteOrder(string paramConnectionString, string orderId)
    {
      var access = new DataAccessAbs();
      // Lines go first, then any queue request whose parameters begin with orderId followed by
      // "~~", then the header. Only the header delete decides the returned bool.
      access.ExecuteNonQuery("DELETE FROM tAPI_Create_New_Sales_Lines WHERE OrderHdrGUID = @1", paramConnectionString, new object[] { orderId });
      access.ExecuteNonQuery("DELETE FROM tSAPB1RequestQ WHERE SAPB1_Request_Parameters LIKE @1", paramConnectionString, new object[] { orderId + "~~%" });
      return access.ExecuteNonQuery("DELETE FROM tAPI_Create_New_Sales_HDR WHERE OrderHdrGUID = @1", paramConnectionString, new object[] { orderId }) > 0;
    }

    [HttpGet]
    public bool CompleteOrder(string paramConnectionString, string orderId)
    {
      // True when a header row with this GUID was updated.
      return new DataAccessAbs().ExecuteNonQuery("UPDATE tAPI_Create_New_Sales_HDR SET VendoCompleted = 'Y' WHERE OrderHdrGUID = @1", paramConnectionString, new object[] { orderId }) > 0;
    }

    /// <summary>
    /// The stock item with the customer's price for the quantity: the price row of the customer (else
    /// of every customer) with the largest MinQty not above the quantity, else the item's DefaultPrice.
    /// </summary>
    [HttpGet]
    public StockItem GetStockPrice_MirrorCache(string connectionstring, string customerCode, string stockCode, decimal quantity)
    {
      // The subquery considers price rows for this customer or for CardCode '' with MinQty at or
      // below the quantity. ORDER BY CardCode DESC puts the customer's own code ahead of '', then
      // the largest MinQty wins. For quantity 10 with rows (customer, MinQty 5) and ('', MinQty
      // 10), the customer's row is used. A null customerCode searches only '' rows, and an unknown
      // stock code returns null.
      return Read<StockItem>("SELECT ItemCode AS InventoryId, ItemName AS Description, TaxRate, QuantityOnHand, COALESCE((SELECT p.Price FROM tAPI_ItemPrices p WHERE p.ItemCode = s.ItemCode AND p.CardCode IN (@2, '') AND p.MinQty <= @3 ORDER BY p.CardCode DESC, p.MinQty DESC LIMIT 1), DefaultPrice) AS DefaultPrice FROM tAPI_StockItems s WHERE ItemCode = @1", connectionstring, stockCode, customerCode ?? "", quantity).FirstOrDefault();
    }

    /// <summary>
    /// The customer's order templates, one row per line with its template's name and total.
    /// </summary>
    [HttpGet]
    public IList<Template> GetTemplates(string connectionstring, string customerCode)
    {
      // A template without lines still yields one row with null line fields.
      return Read<Template>("SELECT h.TemplateGUID AS Id, h.TemplateName, h.OrderTotal, h.CardCode, l.OrderLineId, l.LineNum, l.ItemCode, l.Description, l.UnitPrice, l.DiscountPercentage, l.Discount, l.TaxRate, l.OrdQtty, l.LineTotal, s.QuantityOnHand AS TotalStock FROM tAPI_Sales_HDR_Template h LEFT JOIN tAPI_Sales_Lines_Template l ON l.TemplateGUID = h.TemplateGUID LEFT JOIN tAPI_StockItems s ON s.ItemCode = l.ItemCode WHERE h.CardCode = @1 ORDER BY h.TemplateName, l.LineNum", connectionstring, customerCode);
    }

    /// <summary>
    /// The customer's sales lines between the dates (dd/MM/yyyy), of one item or, with itemCode "", of all.
    /// </summary>
    [HttpGet]
    public IList<ItemPriceHistory> GetSalesHistoryByCustomerByInventoryId_MirrorCache(string connectionstring, string customerId, string itemCode, string dateFrom, string dateTo)
    {
      // Any date not written exactly as dd/MM/yyyy throws a FormatException.
      Func<string, DateTime> date = d => DateTime.ParseExact(d, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
      // The upper bound is midnight after dateTo with a strict <, so sales at any time on dateTo
      // are included. A null or empty itemCode returns all items. StockOnHand and StockAvailble
      // both carry QuantityOnHand.
      var table = new DataAccessAbs().GetDataTable("SELECT h.*, h.InventoryId AS StockCode, s.QuantityOnHand AS StockOnHand, s.QuantityOnHand AS StockAvailble FROM tAPI_SalesHistory h LEFT JOIN tAPI_StockItems s ON s.ItemCode = h.InventoryId WHERE h.CustomerId = @1 AND (@2 = '' OR h.InventoryId = @2) AND h.SaleDate >= @3 AND h.SaleDate < @4 ORDER BY h.SaleDate DESC", connectionstring, new object[] { customerId, itemCode ?? "", date(dateFrom), date(dateTo).AddDays(1) });
      var history = DBUtil.ConvertDataTableToModel<ItemPriceHistory>(table, typeof(ItemPriceHistory));
      for (int i = 0; i < history.Count; i++)
      {
        history[i].Date = ((DateTime)table.Rows[i]["SaleDate"]).ToString("dd/MM/yyyy");
      }
      return history;
    }

    [HttpGet]
    public IList<ItemPriceHistory> GetSalesHistoryByCustomerByInventoryIdforstock_MirrorCache(string connectionstring, string customerId, string itemCode, string dateFrom, string dateTo)
    {
      // Runs the same query with the same arguments as
      // GetSalesHistoryByCustomerByInventoryId_MirrorCache.
      return this.GetSalesHistoryByCustomerByInventoryId_MirrorCache(connectionstring, customerId, itemCode, dateFrom, dateTo);
    }
  }
}
