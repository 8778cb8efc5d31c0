/*
 * Keeps draft order lines in the company's cache database, keyed by login email, customer code and
 * order number. A null order number is stored and looked up as an empty string. Saving replaces
 * the whole draft: the key's rows are deleted, then each request line is added, numbered from 0 in
 * request order, and reads return them sorted by that number.
 */
namespace RenriLor.WebApi.Controllers
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia;
  using PelvoVia.DataTransfer;
  using PelvoVia.POCO;
  using RenriLor.Wrapper;

  /// <summary>
  /// Unsaved (draft) order lines, kept in the cache database's tAPI_OrderCache by login, customer and order.
  /// </summary>
  public partial class SalesOrderController : AbstractApiController
  {
    [HttpPost]
    public bool TempSaveLines(TempSaveLinesRequest request)
    {
      // Deleting first keeps a shorter resave from leaving stale rows behind.
      this.TempRemove(request.CompnayGuid, request.Username, request.CustomerCode, request.OrderNbr);
      var dao = this.Drafts(request.CompnayGuid);
      int lineNumber = 0;
      foreach (var line in request.OrderLines)
      {
        dao.AddOrUpdate(new tAPI_OrderCache { OrderNumber = request.OrderNbr ?? "", StockCode = line.ItemCode, Description = line.Description, Quantity = line.OrdQtty, UnitPrice = line.UnitPrice ?? 0, TaxRate = line.TaxRate ?? 0,
          DiscountPercentage = line.DiscountPercentage ?? 0, Active = true, UpdatedTime = DateTime.Now, CustomerCode = request.CustomerCode, LoginEmail = request.Username, LineNumber = lineNumber++ });
      }
      return true;
    }

    [HttpGet]
    public IList<tAPI_Create_New_Sales_Lines> TempReadLines(string companyGuid, string username, string customerCode, string orderNbr)
    {
      // OrderLineId carries the cache row's Id, and the last update time is returned as the insert
      // time.
      return this.Drafts(companyGuid).ReadByKey(Key(username, customerCode, orderNbr)).OrderBy(l => l.LineNumber).Select(l => new tAPI_Create_New_Sales_Lines { OrderLineId = l.Id, ItemCode = l.StockCode, Description = l.Description,
        OrdQtty = l.Quantity, UnitPrice = l.UnitPrice, TaxRate = l.TaxRate, DiscountPercentage = l.DiscountPercentage, DateTimeInserted = l.UpdatedTime }).ToList();
    }

    [HttpDelete]
    public bool TempRemove(string companyGuid, string username, string customerCode, string orderNbr)
    {
      this.Drafts(companyGuid).DeleteByKey(Key(username, customerCode, orderNbr));
      return true;
    }

    private IDaoAbs<tAPI_OrderCache> Drafts(string companyGuid)
    {
      return new IDaoAbs<tAPI_OrderCache>(this.CacheConnection(companyGuid));
    }

    private static Dictionary<string, object> Key(string username, string customerCode, string orderNbr)
    {
      return new Dictionary<string, object> { { "LoginEmail", username }, { "CustomerCode", customerCode }, { "OrderNumber", orderNbr ?? "" } };
    }
  }
}
