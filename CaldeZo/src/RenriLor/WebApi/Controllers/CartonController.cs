/*
 * Serves the carton endpoints. Preset sizes are read through CartonDetailsService, and a pick's
 * cartons are read, added and deleted through CartonDetailService. Each service is built per call,
 * on the given connection or on the cache connection of the request's company. A new carton takes
 * its order and customer from the pick's first line and its destination from that order's ship-to.
 */
namespace RenriLor.WebApi.Controllers
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia.DataTransfer;
  using RenriLor.Wrapper.DataAccess.Mirror;
  using RenriLor.Wrapper.Model;
  using SimpleORM.DataAccess;

  /// <summary>
  /// The preset carton sizes (tCartonDetails) and the cartons of a pick (tAPI_CartonDetails).
  /// </summary>
  public partial class CartonController : AbstractApiController
  {
    [HttpGet]
    public IList<SimpleORM.Model.tCartonDetails> ReadCartonDetails(string connectionstring)
    {
      return new CartonDetailsService(connectionstring).ReadAll();
    }

    [HttpGet]
    public IList<tAPI_CartonDetails> ReadNonManifestedCartons(string connectionstring, string pickId)
    {
      // Only cartons not yet manifested are returned, sorted ascending by CartonNo.
      return new CartonDetailService(connectionstring).ReadNonManifestByPickId(pickId).OrderBy(c => c.CartonNo).ToList();
    }

    /// <summary>
    /// A new carton, the pick's next, of the consignment and ship method, for the pick's order and customer, to the order's ship-to.
    /// </summary>
    [HttpPost]
    public tAPI_CartonDetails AddCartonDetail(CartonDetailUpdateRequest request)
    {
      string connection = this.CacheConnection(request.CompanyGuid), pickId = request.PickId.ToString();
      var cartons = new CartonDetailService(connection);
      // The pick's first line supplies the order number and customer; when the pick has no lines,
      // both stay null.
      var line = new tPickDetailsService(connection).ReadByPickId(pickId).FirstOrDefault();
      // Without a matching ship-to row an empty CartonRequest is used, so the destination fields
      // are left unset instead of the call failing.
      var order = Read<CartonRequest>(ShipmentController.OrderShipTo, connection, line?.HDR_SalesID).FirstOrDefault() ?? new CartonRequest();
      // CartonNo counts every carton already stored for the pick, manifested or not: with 3
      // stored, the new one is 4.
      var carton = new tAPI_CartonDetails
      {
        CTN_GUID = Guid.NewGuid(), PickID = pickId, DocNum = line?.HDR_SalesID, CardCode = line?.CardCode, CartonNo = cartons.ReadByPickId(pickId).Count + 1,
        CartonLength = request.Length, CartonWidth = request.Width, CartonHeight = request.Height, CartonWeight = request.Weight,
        NoOfItems = 1, ShipVia = request.ShipViaCode, ConnoteID = request.ConsignmentNo, DestAddr1 = order.DestAddr1, DestAddr2 = order.DestAddr2,
        DestCity = order.DestCity, DestState = order.DestState, DestPostCode = order.DestPostCode, DestCountry = order.DestCountry
      };
      cartons.AddOrUpdate(carton);
      return carton;
    }

    [HttpDelete]
    public bool DeleteCartonDetail(string connectionstring, string guid)
    {
      var cartons = new CartonDetailService(connectionstring);
      // The result says whether the GUID existed before deletion; the delete runs either way.
      bool found = cartons.ReadByKey(new Dictionary<string, object> { { "CTN_GUID", guid } }).Any();
      cartons.Delete(guid);
      return found;
    }
  }
}
