/*
 * Reads a purchase order's lines by its DocNum and writes back received quantities, both on the
 * cache database of the company id.
 */
namespace RenriLor.WebApi.Controllers
{
  using System.Collections.Generic;
  using System.Web.Http;
  using PelvoVia;
  using RenriLor.Wrapper;
  using RenriLor.Wrapper.Util;

  public class PurchaseOrderLineController : AbstractApiController
  {
    /// <summary>
    /// The lines of the purchase order with this number.
    /// </summary>
    [HttpGet]
    public IList<tAPI_Purchase_Lines> GetPurchaseLinesByPurchaseOrder(string companyId, string purchaseorder)
    {
      // The join turns the order number into its DocEntry; lines come back in LineNum order.
      string sql = "SELECT l.* FROM tAPI_Purchase_Lines l JOIN tAPI_Purchase_HDR h ON h.DocEntry = l.DocEntry WHERE h.DocNum = @1 ORDER BY l.LineNum";
      var table = new DataAccessAbs().GetDataTable(sql, this.CacheConnection(companyId), new object[] { purchaseorder });
      return DBUtil.ConvertDataTableToModel<tAPI_Purchase_Lines>(table, typeof(tAPI_Purchase_Lines));
    }

    /// <summary>
    /// Stores the received quantity of each line.
    /// </summary>
    [HttpPost]
    public bool UpdatePurchaseLines(UpdatePurchaseLinesRequest request)
    {
      string connectionString = this.CacheConnection(request.CompanyId);
      foreach (var line in request.PurchaseOrderLines)
      {
        // Each line is keyed by DocEntry and LineNum and updated in its own statement; only
        // RecQtty changes.
        new DataAccessAbs().ExecuteNonQuery("UPDATE tAPI_Purchase_Lines SET RecQtty = @1 WHERE DocEntry = @2 AND LineNum = @3", connectionString, new object[] { line.RecQtty, line.DocEntry, line.LineNum });
      }
      // True even when no row matched or the list was empty.
      return true;
    }
  }
}
