/*
 * Serves the warehouse pick/pack board. Open order lines come from joining sales headers and lines
 * with per-warehouse bin stock, filtered by warehouse, due-date range and quantity still to
 * release, and leaving out any order whose DocNum already appears in a pick. ReleaseSalesOrders
 * turns chosen orders into one pick, writing its details first and then a header summarising them.
 * The status readers list pick lines by tPickStatus name, CreateShipment records a shipment and
 * moves its lines to COMPLETED, and RemovePickLine deletes a pick so its orders show as open
 * again. Every query built on OpenFrom binds warehouse, dateFrom and dateTo as @1 to @3.
 */
namespace RenriLor.WebApi.Controllers
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia;
  using PelvoVia.DataTransfer;
  using RenriLor.Wrapper;
  using RenriLor.Wrapper.DataAccess;

  /// <summary>
  /// The pick/pack board: open orders (tAPI_Sales_HDR/Lines) released into picks (tPickHeader/tPickDetails, HDR_SalesID = DocNum),
  /// and the picks' lines by status (tPickStatus). A back order has a line wanting more than the warehouse's bins hold.
  /// </summary>
  public partial class SalesOrderController
  {
    /// <summary>
    /// The bin subquery sums QtyAvailable per item and warehouse, so each line joins at most one
    /// stock row; the LEFT JOIN keeps lines with no bin content, whose OnHand is null. The IS NOT
    /// NULL filter matters because NOT IN against a list holding a null matches nothing. A single
    /// picked line removes its whole order. The trailing space lets further AND clauses be
    /// appended.
    /// </summary>
    private const string OpenFrom = @" FROM tAPI_Sales_HDR h JOIN tAPI_Sales_Lines l ON l.DocEntry = h.DocEntry
 LEFT JOIN (SELECT ItemCode, WHSCode, SUM(QtyAvailable) AS OnHand FROM tAPI_BinContent GROUP BY ItemCode, WHSCode) b ON b.ItemCode = l.ItemCode AND b.WHSCode = l.Location
 WHERE l.Location = @1 AND h.DocDueDate BETWEEN @2 AND @3 AND l.Qty2Rel > 0 AND h.DocNum NOT IN (SELECT HDR_SalesID FROM tPickDetails WHERE HDR_SalesID IS NOT NULL) ";

    /// <summary>
    /// COALESCE treats an item with no bin rows as 0 on hand: Qty2Rel 5 with no bins is short, and
    /// Qty2Rel 5 with OnHand 8 is not.
    /// </summary>
    private const string ShortOfStock = "AND l.Qty2Rel > COALESCE(b.OnHand, 0) ";

    /// <summary>
    /// The aliases h, l and b are defined in OpenFrom, so this list must be followed by it. DocNum
    /// is returned both as DocNumber and as HRDSalesID, and LineNum as PickEntry.
    /// </summary>
    private const string Lines = "SELECT h.DocNum AS DocNumber, h.DocNum AS HRDSalesID, l.LineNum AS PickEntry, l.ItemCode, l.Description, l.Location AS Warehouse, l.Qty2Rel AS QuantityOrdered, COALESCE(b.OnHand, 0) AS OnHandQty, h.DocDueDate AS DueDate, h.ShipVia, h.ShippingPostCode";

    [HttpGet]
    public IList<SalesOrder> GetOpenSales(string connectionstring, string warehouse, string dateFrom, string dateTo, string filter)
    {
      // The filter is wrapped in % for a substring match on number, customer code or name; a null
      // filter becomes "%%", which matches any non-null value.
      return Orders(connectionstring, "AND (h.DocNum LIKE @4 OR h.CardCode LIKE @4 OR h.CardName LIKE @4) ", warehouse, dateFrom, dateTo, "%" + filter + "%");
    }

    [HttpGet]
    public IList<SalesOrder> GetBackOrderSalesOrder(string companyId, string warehouse, string dateFrom, string dateTo)
    {
      // No fourth parameter, since ShortOfStock uses none.
      return Orders(this.CacheConnection(companyId), ShortOfStock, warehouse, dateFrom, dateTo);
    }

    [HttpGet]
    public IList<SalesOrder> GetOrderByItemCodeKeyword(string companyId, string warehouse, string dateFrom, string dateTo, string filter)
    {
      // An order is listed when any of its short lines has an item code containing the filter.
      return Orders(this.CacheConnection(companyId), ShortOfStock + "AND l.ItemCode LIKE @4 ", warehouse, dateFrom, dateTo, "%" + filter + "%");
    }

    [HttpGet]
    public IList<SalesOrderLine> GetOrderLines(string connectionstring, string warehouse, string dateFrom, string dateTo, string docNumber)
    {
      // The order must still pass the warehouse and due-date filters and not be picked, or the
      // list is empty.
      return Read<SalesOrderLine>(Lines + OpenFrom + "AND h.DocNum = @4 ORDER BY l.LineNum", connectionstring, warehouse, dateFrom, dateTo, docNumber);
    }

    [HttpGet]
    public IList<SalesOrderLine> GetBackOrderLines(string connectionstring, string warehouse, string dateFrom, string dateTo, string docNumber)
    {
      // Only the order's lines wanting more than the bins hold.
      return Read<SalesOrderLine>(Lines + OpenFrom + ShortOfStock + "AND h.DocNum = @4 ORDER BY l.LineNum", connectionstring, warehouse, dateFrom, dateTo, docNumber);
    }

    /// <summary>
    /// Each reader passes a tPickStatus StatusName; a name with no row there gives an empty list.
    /// </summary>
    [HttpGet]
    public IList<SalesOrderLine> GetReleasedSalesOrder(string connectionstring) { return Picks(connectionstring, "RELEASED"); }

    [HttpGet]
    public IList<SalesOrderLine> GetRetreivedSalesOrders(string connectionstring) { return Picks(connectionstring, "RETRIEVED"); }

    [HttpGet]
    public IList<SalesOrderLine> GetParkedSalesOrder(string connectionstring) { return Picks(connectionstring, "PARKED"); }

    [HttpGet]
    public IList<SalesOrderLine> GetPickedSalesOrder(string connectionstring) { return Picks(connectionstring, "PICKED"); }

    [HttpGet]
    public IList<SalesOrderLine> GetReadyToBePackedSalesOrder(string connectionstring) { return Picks(connectionstring, "READY_TO_BE_PACKED"); }

    [HttpGet]
    public IList<SalesOrderLine> GetPackRetrievedSalesOrder(string connectionstring) { return Picks(connectionstring, "PACK_RETRIEVED"); }

    [HttpGet]
    public IList<SalesOrderLine> GetPackParkedSalesOrder(string connectionstring) { return Picks(connectionstring, "PACK_PARKED"); }

    [HttpGet]
    public IList<SalesOrderLine> GetPackedSalesOrder(string connectionstring) { return Picks(connectionstring, "PACKED"); }

    /// <summary>
    /// Completed picks' lines, newest pick first; a page size of 0 gives all.
    /// </summary>
    [HttpGet]
    public IList<SalesOrderLine> GetCompletededSalesOrder(string connectionstring, int page, int pagesize)
    {
      var lines = Picks(connectionstring, "COMPLETED");
      // Paging runs in memory over lines, not picks: page 2 of size 10 skips 10 lines and takes
      // the next 10, so one pick can span pages. Page 0 or lower skips nothing, like page 1.
      return pagesize > 0 ? lines.Skip((page - 1) * pagesize).Take(pagesize).ToList() : lines;
    }

    /// <summary>
    /// Makes one released pick of the open lines of the chosen orders in the view's warehouse; false when none is left to release.
    /// </summary>
    [HttpPut]
    public bool ReleaseSalesOrders(ReleaseSalesOrderRequest request)
    {
      var access = new DataAccessAbs();
      string connection = request.connectionString, guid = Guid.NewGuid().ToString();
      // The next PickID is the current maximum plus one, or 1 on an empty table.
      long pickId = Convert.ToInt64(access.GetDataTable("SELECT COALESCE(MAX(PickID), 0) + 1 FROM tPickHeader", connection).Rows[0][0]);
      int lines = access.ExecuteNonQuery(@"INSERT INTO tPickDetails (PickID, PickEntry, PickHeaderGUID, LOCATION, STOCKCODE, Description, SOLINEID, ORD_QUANT, RelQtty, PickQtty, PackQtty, HDR_SalesID, CardCode, ShipVia, PickStatus)
 SELECT @1, ROW_NUMBER() OVER (ORDER BY h.DocNum, l.LineNum), @2, l.Location, l.ItemCode, l.Description, l.LineNum, l.Qty2Rel, l.Qty2Rel, 0, 0, h.DocNum, h.CardCode, h.ShipVia, s.PickStatus
 FROM tAPI_Sales_HDR h JOIN tAPI_Sales_Lines l ON l.DocEntry = h.DocEntry JOIN tPickStatus s ON s.StatusName = @5
 WHERE FIND_IN_SET(h.DocNum, @3) AND l.Location = @4 AND l.Qty2Rel > 0 AND h.DocNum NOT IN (SELECT HDR_SalesID FROM tPickDetails WHERE HDR_SalesID IS NOT NULL)",
        connection, new object[] { pickId, guid, string.Join(",", request.ids), request.view.Warehouse, "RELEASED" });
      if (lines > 0)
      {
        // The header is built from the details just inserted under this GUID: ReqDate is their
        // earliest due date and the customer codes a distinct comma list.
        access.ExecuteNonQuery(@"INSERT INTO tPickHeader (PickHeaderGUID, PickID, PickDate, ReqDate, TimeInserted, PickStatus, CustomerCodes4ThisPick, Order_Complete)
 SELECT @1, @2, NOW(), MIN(h.DocDueDate), NOW(), MIN(d.PickStatus), GROUP_CONCAT(DISTINCT d.CardCode), 0 FROM tPickDetails d JOIN tAPI_Sales_HDR h ON h.DocNum = d.HDR_SalesID WHERE d.PickHeaderGUID = @1",
          connection, new object[] { guid, pickId });
      }
      return lines > 0;
    }

    /// <summary>
    /// Removes the pick with all its lines, which puts its orders back among the open ones.
    /// </summary>
    [HttpPut]
    public bool RemovePickLine(RemovePickLineRequest request)
    {
      var access = new DataAccessAbs();
      // Deleting the details takes their DocNums out of tPickDetails, which is what OpenFrom
      // checks. The result reflects only the detail rows removed.
      access.ExecuteNonQuery("DELETE FROM tPickHeader WHERE PickID = @1", request.ConnectionString, new object[] { request.PickId });
      return access.ExecuteNonQuery("DELETE FROM tPickDetails WHERE PickID = @1", request.ConnectionString, new object[] { request.PickId }) > 0;
    }

    /// <summary>
    /// Ships the order's lines of the pick: a shipment numbered from tLatestNumbers with the pick's cartons and consignment,
    /// whose number becomes the lines' delivery note, and the lines completed.
    /// </summary>
    [HttpPut]
    public bool CreateShipment(ShipmentRequest request)
    {
      string connection = request.Connectionstring;
      // The number service's result plus one, formatted without decimals: 41 gives "SH42".
      string number = "SH" + (new LatestNumberService(connection).ReadAndUpdateLatestNumber("Shipment", "WMS") + 1).ToString("0");
      var access = new DataAccessAbs();
      // One shipment row per pick line of the order, with ShipQty taken from PickQtty. Carton
      // count, consignment and SSCC come from every carton of the pick, not only this order's. The
      // LEFT JOIN leaves ShipVia null when ShipmentType matches no shipping type.
      access.ExecuteNonQuery(@"INSERT INTO tShipmentDetails (ShipNbr, BaseDocNbr, SOLineID, ItemCode, ItemDescription, OrdQty, ShipQty, WhsCode, ShipType, ShipVia, ShipTotalCartons, FreightAmount, ConnoteID, SSCC)
 SELECT @1, d.HDR_SalesID, d.SOLINEID, d.STOCKCODE, d.Description, d.ORD_QUANT, d.PickQtty, d.LOCATION, @4, t.ShipVia,
 (SELECT COUNT(*) FROM tAPI_CartonDetails c WHERE c.PickID = @2), @5, (SELECT MAX(ConnoteID) FROM tAPI_CartonDetails c WHERE c.PickID = @2), (SELECT MAX(ArticleNo) FROM tAPI_CartonDetails c WHERE c.PickID = @2)
 FROM tPickDetails d LEFT JOIN tAPI_ShippingTypes t ON t.AbsEntry = @4 WHERE d.PickID = @2 AND d.HDR_SalesID = @3",
        connection, new object[] { number, request.PickedId, request.DocNum, request.ShipmentType, request.FreightAmount });
      // False when no line of the order was updated, including when tPickStatus has no COMPLETED
      // row.
      return access.ExecuteNonQuery("UPDATE tPickDetails d JOIN tPickStatus s ON s.StatusName = @4 SET d.ERP_DeliveryNote = @1, d.FreightAmount = @5, d.PickStatus = s.PickStatus WHERE d.PickID = @2 AND d.HDR_SalesID = @3",
        connection, new object[] { number, request.PickedId, request.DocNum, "COMPLETED", request.FreightAmount }) > 0;
    }

    private static IList<SalesOrder> Orders(string connection, string where, params object[] parameters)
    {
      return Read<SalesOrder>(@"SELECT h.DocNum AS DocNumber, h.DocNum AS HRDSalesID, h.CardCode AS CustomerCode, h.CardName AS CustomerName, l.Location AS Warehouse,
 h.DocDueDate AS DueDate, h.ShippingPostCode, MIN(l.ItemCode) AS ItemCode" + OpenFrom + where + "GROUP BY h.DocNum, h.CardCode, h.CardName, l.Location, h.DocDueDate, h.ShippingPostCode ORDER BY h.DocDueDate, h.DocNum", connection, parameters);
    }

    private static IList<SalesOrderLine> Picks(string connection, string status)
    {
      // The inner join on the header GUID drops details whose header is gone. Newest PickID comes
      // first, with lines in PickEntry order.
      return Read<SalesOrderLine>(@"SELECT d.PickID AS PickId, d.PickEntry, d.ORD_QUANT AS QuantityOrdered, d.PickQtty AS PickedQty, d.PackQtty AS PackedQty, d.LOCATION AS Warehouse,
 d.STOCKCODE AS ItemCode, d.Description, d.BinCode, d.PickStatus, d.HDR_SalesID AS DocNumber, d.HDR_SalesID AS HRDSalesID, h.ReqDate AS DueDate, d.ERP_DeliveryNote, d.ShipVia
 FROM tPickDetails d JOIN tPickHeader h ON h.PickHeaderGUID = d.PickHeaderGUID JOIN tPickStatus s ON s.PickStatus = d.PickStatus
 WHERE s.StatusName = @1 ORDER BY d.PickID DESC, d.PickEntry", connection, status);
    }
  }
}
