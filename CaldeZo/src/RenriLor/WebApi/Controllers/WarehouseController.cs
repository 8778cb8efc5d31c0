/*
 * Maps each tAPI_Warehouses row to a Warehouse, filling WHDescription with WHName, since the row
 * has no description field, and dropping the address fields.
 */
namespace RenriLor.WebApi.Controllers
{
  using System.Collections.Generic;
  using System.Linq;
  using PelvoVia;
  using SimpleORM.DataAccess;

  /// <summary>
  /// The company's warehouses (tAPI_Warehouses of its cache database).
  /// </summary>
  public class WarehouseController : AbstractApiController
  {
    public IList<Warehouse> GetWarehouses(string connectionstring)
    {
      return new tAPI_WarehousesService(connectionstring).ReadAll().Select(w => new Warehouse { WHCode = w.WHCode, WHName = w.WHName, WHDescription = w.WHName }).ToList();
    }
  }
}
