/*
 * Lists and searches a company's purchase orders, pairing each header with its supplier from one
 * joined query.
 */
namespace RenriLor.WebApi.Controllers
{
  using System.Collections.Generic;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia;
  using PelvoVia.DataTransfer;
  using RenriLor.Wrapper;
  using RenriLor.Wrapper.Util;

  public class PurchaseOrderController : AbstractApiController
  {
    [HttpGet]
    public IList<PurchaseOrderResult> GetAllPurchaseOrders(string companyId)
    {
      // An empty keyword becomes "%%", which matches every order with a non-null number, supplier
      // code or supplier name.
      return this.SearchPurchaseOrderByKeyword(companyId, "");
    }

    /// <summary>
    /// Purchase orders whose number, supplier code or supplier name holds the keyword, each with
    /// its supplier; DescriptionToFilter joins those three.
    /// </summary>
    [HttpGet]
    public IList<PurchaseOrderResult> SearchPurchaseOrderByKeyword(string companyId, string keyword)
    {
      string sql = "SELECT h.DocEntry, h.DocNum, h.CardCode, s.CardName FROM tAPI_Purchase_HDR h LEFT JOIN tAPI_Suppliers s ON s.CardCode = h.CardCode WHERE h.DocNum LIKE @1 OR h.CardCode LIKE @1 OR s.CardName LIKE @1";
      // The single parameter @1 is reused in all three LIKE tests.
      var table = new DataAccessAbs().GetDataTable(sql, this.CacheConnection(companyId), new object[] { "%" + keyword + "%" });
      var suppliers = DBUtil.ConvertDataTableToModel<tAPI_Suppliers>(table, typeof(tAPI_Suppliers));
      // Both lists are mapped from the same table, so index i pairs the header and supplier of one
      // row; an order without a supplier still appears, with a null CardName.
      return DBUtil.ConvertDataTableToModel<tAPI_Purchase_HDR>(table, typeof(tAPI_Purchase_HDR)).Select((h, i) => new PurchaseOrderResult
      {
        PurchaseOrder = h,
        Supplier = suppliers[i],
        DescriptionToFilter = h.DocNum + " " + h.CardCode + " " + suppliers[i].CardName
      }).ToList();
    }
  }
}
