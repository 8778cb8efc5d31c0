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

  /// <summary>
  /// Stock takes: the ERP's count documents mirrored in tAPI_Stocktake, and the counted lines
  /// (tSBO4Stocktake, one row per count, by section).
  /// </summary>
  public class StockTakeController : AbstractApiController
  {
    private const string Lines = "SELECT s.ScanID AS Id, s.DocEntry, s.LineNum, s.SectionID, s.ItemCode, s.Description, s.CountQty, s.QOH, s.WhsCode, s.CountDate, s.BinAbs, b.BinCode FROM tSBO4Stocktake s LEFT JOIN tAPI_BinLocations b ON b.BinAbs = s.BinAbs WHERE s.DocEntry = @1 AND (@2 = '' OR s.SectionID = @2)";

    /// <summary>
    /// The warehouse's stock takes, each with the sections counted so far.
    /// </summary>
    [HttpGet]
    public IEnumerable<StockTake> GetStockTake(string connectionstring, string warehouse)
    {
      var access = new DataAccessAbs();
      var stockTakes = DBUtil.ConvertDataTableToModel<StockTake>(access.GetDataTable("SELECT DocEntry, MIN(DateInserted) AS Date FROM tAPI_Stocktake WHERE WhsCode = @1 GROUP BY DocEntry", connectionstring, new object[] { warehouse }), typeof(StockTake));
      foreach (var stockTake in stockTakes)
      {
        stockTake.Id = stockTake.DocEntry.ToString();
        stockTake.Sections = access.GetDataTable("SELECT DISTINCT SectionID FROM tSBO4Stocktake WHERE DocEntry = @1", connectionstring, new object[] { stockTake.DocEntry })
          .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
      }
      return stockTakes;
    }

    /// <summary>
    /// The counted lines of a stock take, of one section or (section empty) of all.
    /// </summary>
    [HttpGet]
    public IEnumerable<StockTakeLine> GetStockTakeLines(string connectionstring, string docnum, string section, string date)
    {
      return DBUtil.ConvertDataTableToModel<StockTakeLine>(new DataAccessAbs().GetDataTable(Lines, connectionstring, new object[] { docnum, section ?? "" }), typeof(StockTakeLine));
    }

    /// <summary>
    /// The items to count in the warehouse's stock takes, by bin, with the quantity on hand.
    /// </summary>
    [HttpGet]
    public IList<StockTakeLine> GetAvailableStocks(string connectionstring, string warehouse)
    {
      string sql = "SELECT s.DocEntry, s.ItemCode, s.Description, CONCAT(s.ItemCode, ' - ', s.Description) AS CodeWithDescription, s.WhsCode, s.BinAbs, b.BinCode, s.OnHandQty AS QOH FROM tAPI_Stocktake s LEFT JOIN tAPI_BinLocations b ON b.BinAbs = s.BinAbs WHERE s.WhsCode = @1";
      return DBUtil.ConvertDataTableToModel<StockTakeLine>(new DataAccessAbs().GetDataTable(sql, connectionstring, new object[] { warehouse }), typeof(StockTakeLine));
    }

    [HttpPost]
    public bool CreateStockLine(StockTakeLine line)
    {
      string sql = "INSERT INTO tSBO4Stocktake (ScanID, DocEntry, LineNum, SectionID, ItemCode, Description, CountQty, QOH, WhsCode, CountDate, BinAbs) VALUES (@1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11)";
      return new DataAccessAbs().ExecuteNonQuery(sql, line.ConnectionString, new object[] { line.Id, line.DocEntry, line.LineNum, line.SectionID, line.ItemCode, line.Description, line.CountQty, line.QOH, line.WhsCode, DateTime.Now, line.BinAbs }) == 1;
    }

    [HttpPut]
    public bool UpdateStockLine(StockTakeLine line)
    {
      string sql = "UPDATE tSBO4Stocktake SET SectionID = @1, ItemCode = @2, Description = @3, CountQty = @4, QOH = @5, BinAbs = @6, CountDate = @7 WHERE ScanID = @8";
      return new DataAccessAbs().ExecuteNonQuery(sql, line.ConnectionString, new object[] { line.SectionID, line.ItemCode, line.Description, line.CountQty, line.QOH, line.BinAbs, DateTime.Now, line.Id }) == 1;
    }

    [HttpDelete]
    public bool DeleteStockLine(string stocktakeId, string connectionString)
    {
      return new DataAccessAbs().ExecuteNonQuery("DELETE FROM tSBO4Stocktake WHERE ScanID = @1", connectionString, new object[] { stocktakeId }) == 1;
    }

    /// <summary>
    /// Queues the count of a stock take's section for the ERP (tSAPB1RequestQ).
    /// </summary>
    [HttpPost]
    public bool GenerateERPRequest(SendToERPRequest request)
    {
      new RequestHandler(request.ConnectionString).GenerateRequest(RequestType.UpdateSBO4Stocktake, request.DocEntry, request.Section, request.OverRideCounts);
      return true;
    }

    /// <summary>
    /// Deletes a section's counted lines; with no section, the whole stock take with its counts.
    /// </summary>
    [HttpDelete]
    public bool RemoveFromMirror(string docEntry, string section, string connectionstring)
    {
      var access = new DataAccessAbs();
      access.ExecuteNonQuery("DELETE FROM tSBO4Stocktake WHERE DocEntry = @1 AND (@2 = '' OR SectionID = @2)", connectionstring, new object[] { docEntry, section ?? "" });
      return string.IsNullOrEmpty(section) ? access.ExecuteNonQuery("DELETE FROM tAPI_Stocktake WHERE DocEntry = @1", connectionstring, new object[] { docEntry }) > 0 : true;
    }
  }
}
