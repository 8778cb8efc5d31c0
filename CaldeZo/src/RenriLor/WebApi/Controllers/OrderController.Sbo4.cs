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
  /// The scanner screen's picks (SBO4): a pick's SaleID is its PickID; quantities picked by bin are kept in tPickDetailsBin.
  /// </summary>
  public partial class OrderController
  {
    /// <summary>
    /// The warehouse's picks still to be picked: released, retrieved or parked.
    /// </summary>
    [HttpGet]
    public IList<PickLine> GetPickedOrder(string connectionString, string warehouseCode)
    {
      return Read<PickLine>(@"SELECT h.PickID AS SaleID, h.PickID AS InvoiceNumber, MAX(d.HDR_SalesID) AS SalesID, h.OwnerName AS Name, h.PickStatus,
 h.ReqDate AS DueDate, h.PickDate AS DocDate, h.Comments AS Instructions, COUNT(*) AS NoLines
 FROM tPickHeader h JOIN tPickDetails d ON d.PickHeaderGUID = h.PickHeaderGUID
 WHERE d.LOCATION = @1 AND COALESCE(h.PickStatus, '0') IN ('0', '1', '2')
 GROUP BY h.PickID, h.OwnerName, h.PickStatus, h.ReqDate, h.PickDate, h.Comments ORDER BY h.PickID", connectionString, warehouseCode);
    }

    [HttpPost]
    public IList<PickLineDetail> GetPickedLineDetail(GetPickedLineDetailRequest request)
    {
      return Read<PickLineDetail>("SELECT *, HDR_SalesID AS SalesID FROM tPickDetails WHERE PickID = @1 ORDER BY PickEntry", request.ConnectionString, request.PickedId);
    }

    /// <summary>
    /// The bins of the warehouse that hold the line's item, with the quantity already picked from each.
    /// </summary>
    [HttpGet]
    public IList<PickedLineByBin> GetPickedLineByBin(string connectionString, string pickId, int pickEntry)
    {
      return Read<PickedLineByBin>(@"SELECT l.BinAbs, l.BinCode, c.ItemCode, d.PickEntry, c.QtyAvailable, COALESCE(p.Qty, 0) AS Qty, p.Batch, p.Serial
 FROM tPickDetails d JOIN tAPI_BinContent c ON c.ItemCode = d.STOCKCODE AND c.WHSCode = d.LOCATION
 JOIN tAPI_BinLocations l ON l.BinAbs = c.BinAbs
 LEFT JOIN tPickDetailsBin p ON p.PickID = d.PickID AND p.PickEntry = d.PickEntry AND p.BinAbs = c.BinAbs
 WHERE d.PickID = @1 AND d.PickEntry = @2 ORDER BY l.BinCode", connectionString, pickId, pickEntry);
    }

    [HttpPut]
    public bool UpdatePickOrderStatus(PickOrderStatusUpdateRequest request)
    {
      SavePick(this.CacheConnection(request.CompanyId), request.PickID, request.PickedLines, request.Status, request.User);
      return true;
    }

    /// <summary>
    /// Saves the pick with its status and queues the pick list's update for the ERP.
    /// </summary>
    [HttpPut]
    public bool CompletePickedOrder(CompletePickedOrderRequest request)
    {
      string connection = this.CacheConnection(request.CompanyID);
      SavePick(connection, request.PickedId, request.BinOrders, request.Status, request.User);
      new DataAccessAbs().ExecuteNonQuery("UPDATE tPickHeader SET Order_Complete = 1 WHERE PickID = @1", connection, new object[] { request.PickedId });
      new RequestHandler(connection).GenerateRequest(RequestType.UpdateSBO4PickList, request.PickedId);
      return true;
    }

    /// <summary>
    /// Replaces the pick's quantities by bin, sets each sent line's picked quantity to its bins' sum, and the pick's status.
    /// </summary>
    private static void SavePick(string connection, string pickId, IList<PickedLineByBin> lines, int status, string user)
    {
      var access = new DataAccessAbs();
      access.ExecuteNonQuery("DELETE FROM tPickDetailsBin WHERE PickID = @1", connection, new object[] { pickId });
      foreach (var line in lines)
      {
        access.ExecuteNonQuery("INSERT INTO tPickDetailsBin (PickID, PickEntry, BinAbs, BinCode, ItemCode, Qty, Batch, Serial) VALUES (@1, @2, @3, @4, @5, @6, @7, @8)", connection,
          new object[] { pickId, line.PickEntry, line.BinAbs, line.BinCode, line.ItemCode, line.Qty, line.Batch, line.Serial });
      }
      foreach (var entry in lines.GroupBy(l => l.PickEntry))
      {
        access.ExecuteNonQuery("UPDATE tPickDetails SET PickQtty = @1 WHERE PickID = @2 AND PickEntry = @3", connection, new object[] { entry.Sum(l => l.Qty ?? 0), pickId, entry.Key });
      }
      access.ExecuteNonQuery("UPDATE tPickDetails SET PickStatus = @1 WHERE PickID = @2", connection, new object[] { status.ToString(), pickId });
      access.ExecuteNonQuery("UPDATE tPickHeader SET PickStatus = @1, OperatorID = @2 WHERE PickID = @3", connection, new object[] { status.ToString(), user, pickId });
    }
  }
}
