namespace RenriLor.WebApi.Controllers
{
  using System.Collections.Generic;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia;
  using RenriLor.Wrapper;
  using RenriLor.Wrapper.Util;

  public partial class StockController : AbstractApiController
  {
    /// <summary>
    /// Stock items of the cache database whose code starts with the text typed.
    /// </summary>
    [HttpGet]
    public IList<StockItem> GetStocksByCode(string connectionString, string code)
    {
      var items = Read<StockItem>("SELECT *, ItemCode AS InventoryId, ItemName AS Description FROM tAPI_StockItems WHERE ItemCode LIKE @1 ORDER BY ItemCode", connectionString, code + "%");
      foreach (var item in items)
      {
        item.CodeWithDescription = item.InventoryId + " - " + item.Description;
      }
      return items;
    }

    /// <summary>
    /// The stock item of a barcode; an unknown barcode gives an item without InventoryId.
    /// </summary>
    [HttpGet]
    public StockItem GetItemByBarcode(string connectionString, string barcode)
    {
      return Read<StockItem>("SELECT s.*, s.ItemCode AS InventoryId, s.ItemName AS Description FROM tAPI_Barcodes b JOIN tAPI_StockItems s ON s.ItemCode = b.ItemCode WHERE b.Barcode = @1", connectionString, barcode).FirstOrDefault() ?? new StockItem();
    }

    /// <summary>
    /// The batch/serial row of the barcode's item in the bin of the warehouse, or null.
    /// </summary>
    [HttpGet]
    public tAPI_BatchSerials GetBatchSerialByBarcode(string connectionString, string bin, string barcode, string warehouse)
    {
      return Read<tAPI_BatchSerials>("SELECT bs.* FROM tAPI_BatchSerials bs JOIN tAPI_BinLocations l ON l.BinAbs = bs.BinAbs JOIN tAPI_Barcodes b ON b.ItemCode = bs.ItemCode WHERE l.BinCode = @1 AND b.Barcode = @2 AND bs.WHSCode = @3", connectionString, bin, barcode, warehouse).FirstOrDefault();
    }
  }
}
