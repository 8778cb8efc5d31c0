/*
 * Looks up suppliers through the connection that CacheConnection returns for companyId: by exact
 * CardCode through the generic DAO, or by a LIKE search over CardCode and CardName.
 */
namespace RenriLor.WebApi.Controllers
{
  using System.Collections.Generic;
  using System.Web.Http;
  using PelvoVia;
  using RenriLor.Wrapper;
  using RenriLor.Wrapper.Util;

  public class SupplierController : AbstractApiController
  {
    [HttpGet]
    public IList<tAPI_Suppliers> GetSupplierByCardCode(string companyId, string cardCode)
    {
      return new IDaoAbs<tAPI_Suppliers>(this.CacheConnection(companyId)).ReadByKey(new Dictionary<string, object> { { "CardCode", cardCode } });
    }

    /// <summary>
    /// Suppliers whose code or name holds the keyword.
    /// </summary>
    [HttpGet]
    public IList<tAPI_Suppliers> GetSuppliersByKeywords(string companyId, string keyword)
    {
      // The keyword is wrapped in % on both sides, so "AB" becomes "%AB%" and matches anywhere in
      // either column. A null keyword becomes "%%" and matches every non-null value.
      var table = new DataAccessAbs().GetDataTable("SELECT * FROM tAPI_Suppliers WHERE CardCode LIKE @1 OR CardName LIKE @1", this.CacheConnection(companyId), new object[] { "%" + keyword + "%" });
      return DBUtil.ConvertDataTableToModel<tAPI_Suppliers>(table, typeof(tAPI_Suppliers));
    }
  }
}
