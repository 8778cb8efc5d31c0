/*
 * Turns a purchase order's received quantities into an open goods receipt, lists open receipts
 * with their suppliers, queues one for the ERP and deletes open ones. Status ties these steps
 * together. Creation writes 0, and listing, sending and deleting act only on 0. Sending sets 1, so
 * a sent receipt can no longer be listed, sent or deleted here.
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
  using RenriLor.Wrapper.Util;

  /// <summary>
  /// Goods receipts (tGoodsReceiptHeaderNew and its lines), made from a purchase order's received
  /// quantities. An open receipt has Status 0, a sent one 1.
  /// </summary>
  public class ReceiptController : AbstractApiController
  {
    [HttpPost]
    public tGoodsReceiptHeaderNew CreateNewGoodRecieptByPurchaseOrder(CreateNewGoodRecieptByPurchaseOrderRequest request)
    {
      string connectionString = this.CacheConnection(request.CompanyId);
      var order = new IDaoAbs<tAPI_Purchase_HDR>(connectionString).ReadByKey(new Dictionary<string, object> { { "DocNum", request.PurchaseOrderNum } }).FirstOrDefault();
      if (order == null)
      {
        // No purchase order has this DocNum, so nothing is written.
        return null;
      }
      var header = new tGoodsReceiptHeaderNew { GReceiptID = Guid.NewGuid(), GRDateTime = DateTime.UtcNow, POID = order.DocEntry.ToString(), PONumber = order.DocNum, Status = 0, LOGINID = request.Login };
      var access = new DataAccessAbs();
      // The header goes in first; its GReceiptID keys the lines inserted next.
      access.ExecuteNonQuery("INSERT INTO tGoodsReceiptHeaderNew (GReceiptID, GRDateTime, POID, PONumber, Status, LOGINID) VALUES (@1, @2, @3, @4, @5, @6)", connectionString, new object[] { header.GReceiptID, header.GRDateTime, header.POID, header.PONumber, header.Status, header.LOGINID });
      // Lines are copied inside the database from the order's lines with RecQtty above zero, the
      // line number serving as both GReceiptLineNo and POLineNo. For example, received quantities
      // 5, 0 and 2 give two receipt lines, with quantities 5 and 2.
      access.ExecuteNonQuery("INSERT INTO tGoodsReceiptLinesNew (GReceiptID, GReceiptLineNo, ItemNumber, ItemName, Quantity, QtyOrd, POLineNo, PurchaseNumber) SELECT @1, LineNum, ItemCode, Description, RecQtty, OrdQtty, LineNum, @2 FROM tAPI_Purchase_Lines WHERE DocEntry = @3 AND RecQtty > 0", connectionString, new object[] { header.GReceiptID, order.DocNum, order.DocEntry });
      return header;
    }

    [HttpGet]
    public IList<ReceiptListResult> GetAllOpenReceipts(string companyId)
    {
      // Open receipts come oldest first; the left joins keep a receipt whose purchase order or
      // supplier is missing, with null supplier columns.
      string sql = "SELECT r.*, s.CardCode, s.CardName FROM tGoodsReceiptHeaderNew r LEFT JOIN tAPI_Purchase_HDR h ON h.DocNum = r.PONumber LEFT JOIN tAPI_Suppliers s ON s.CardCode = h.CardCode WHERE r.Status = 0 ORDER BY r.GRDateTime";
      var table = new DataAccessAbs().GetDataTable(sql, this.CacheConnection(companyId));
      var suppliers = DBUtil.ConvertDataTableToModel<tAPI_Suppliers>(table, typeof(tAPI_Suppliers));
      return DBUtil.ConvertDataTableToModel<tGoodsReceiptHeaderNew>(table, typeof(tGoodsReceiptHeaderNew)).Select((r, i) =>
      {
        // Index i pairs the header and supplier mapped from the same table row.
        return new ReceiptListResult { ReceiptHeader = r, Supplier = suppliers[i] };
      }).ToList();
    }

    /// <summary>
    /// Queues the open receipt of the purchase order (ReceiptNumber) for the ERP and marks it sent.
    /// </summary>
    [HttpPost]
    public bool SendReceiptToERP(SendReceiptToERPRequest request)
    {
      string connectionString = this.CacheConnection(request.CompanyId);
      // ReceiptNumber is matched against PONumber; if several open receipts share it, the first
      // one read is sent.
      var receipt = new IDaoAbs<tGoodsReceiptHeaderNew>(connectionString).ReadByKey(new Dictionary<string, object> { { "PONumber", request.ReceiptNumber }, { "Status", 0 } }).FirstOrDefault();
      if (receipt == null)
      {
        return false;
      }
      new RequestHandler(connectionString).GenerateRequest(RequestType.UpdateSBO4GoodsReceipt, receipt.GReceiptID.ToString(), request.Login);
      // Status is set only after the request is queued, so if queuing throws, the receipt stays
      // open.
      new DataAccessAbs().ExecuteNonQuery("UPDATE tGoodsReceiptHeaderNew SET Status = 1 WHERE GReceiptID = @1", connectionString, new object[] { receipt.GReceiptID });
      return true;
    }

    /// <summary>
    /// Deletes the open receipts of the purchase order, with their lines.
    /// </summary>
    [HttpDelete]
    public bool DeleteReceiptByPurchaseNumber(string companyId, string purchaseNo)
    {
      string connectionString = this.CacheConnection(companyId);
      var access = new DataAccessAbs();
      // Lines go first because their subquery finds receipts by PONumber and Status 0; with the
      // headers deleted first it would find none and the lines would remain.
      access.ExecuteNonQuery("DELETE FROM tGoodsReceiptLinesNew WHERE GReceiptID IN (SELECT GReceiptID FROM tGoodsReceiptHeaderNew WHERE PONumber = @1 AND Status = 0)", connectionString, new object[] { purchaseNo });
      // True only when at least one open header was removed.
      return access.ExecuteNonQuery("DELETE FROM tGoodsReceiptHeaderNew WHERE PONumber = @1 AND Status = 0", connectionString, new object[] { purchaseNo }) > 0;
    }
  }
}
