namespace RenriLor.WebApi.Controllers
{
  using System.Collections.Generic;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia.POJO;
  using RenriLor.Wrapper.DataAccess;
  using RenriLor.Wrapper.Model;
  using SimpleORM.DataAccess;

  /// <summary>
  /// Ship methods (ShipVia is a method's AbsEntry), their priorities and carton unit types. A ship method supports carton
  /// management when it has carton unit types.
  /// </summary>
  public class ShipmentTypeController : AbstractApiController
  {
    [HttpGet]
    public IList<SimpleORM.Model.tAPI_ShippingTypes> GetAllTypes(string companyId)
    {
      return new tAPI_ShippingTypesService(this.CacheConnection(companyId)).ReadAll();
    }

    [HttpGet]
    public IList<tAPI_ShippingPriority> GetAllPriority(string companyId, string shipVia)
    {
      return Read<tAPI_ShippingPriority>("SELECT * FROM tAPI_ShippingPriority WHERE ShipVia = @1 ORDER BY Priority", this.CacheConnection(companyId), shipVia);
    }

    [HttpGet]
    public IList<CartonUnitType> GetAllUnitType(string companyId, string shipVia, string shipPriority)
    {
      return new CartonUnitTypeService(this.CacheConnection(companyId)).ReadAll().Where(u => u.ShipVia == shipVia && u.ShipPriority == shipPriority).ToList();
    }

    [HttpGet]
    public bool CheckCartonManagement(string companyId, string shipVia)
    {
      return new CartonUnitTypeService(this.CacheConnection(companyId)).ReadAll().Any(u => u.ShipVia == shipVia);
    }
  }
}
