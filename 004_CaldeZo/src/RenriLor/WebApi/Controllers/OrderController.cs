namespace RenriLor.WebApi.Controllers
{
  using System.Collections.Generic;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia;
  using RenriLor.Wrapper;

  public class OrderController : AbstractApiController
  {
    /// <summary>
    /// Whether the stock code is in the cache database's stock items.
    /// </summary>
    [HttpGet]
    public bool CheckStockExist_MirrorCache(string connectionString, string stock)
    {
      return new IDaoAbs<tAPI_StockItems>(connectionString).ReadByKey(new Dictionary<string, object> { { "ItemCode", stock } }).Any();
    }
  }
}
