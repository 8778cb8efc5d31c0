namespace RenriLor.WebApi.Controllers
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia;
  using PelvoVia.DataTransfer;
  using RenriLor.Wrapper.DataAccess;
  using RenriLor.Wrapper.DataAccess.Mirror;
  using RenriLor.Wrapper.Model;
  using SimpleORM.DataAccess;

  /// <summary>
  /// Shipping a pick: its cartons, consignment numbers (tLatestNumbers) and the shipments made (tShipmentDetails).
  /// </summary>
  public partial class ShipmentController : AbstractApiController
  {
    /// <summary>
    /// Adds the carton to the pick; the reply "OK ~~" tells the site it is done.
    /// </summary>
    [HttpPost]
    public string AddNewCarton(CartonRequest request)
    {
      var line = new tPickDetailsService(request.Connectionstring).ReadByPickId(request.PickID).FirstOrDefault();
      new CartonDetailService(request.Connectionstring).AddOrUpdate(new tAPI_CartonDetails
      {
        CTN_GUID = Guid.NewGuid(), PickID = request.PickID, DocNum = request.DocNum, CardCode = request.CardCode ?? line?.CardCode, CartonNo = request.CartonNo,
        CartonLength = request.Length, CartonWidth = request.Width, CartonHeight = request.Height, CartonWeight = request.Weight, UnitOfMeasure = request.UnitType,
        NoOfItems = request.NoOfItems, ShipVia = request.ShipmentType, ShipPriority = request.Priority, DestAddr1 = request.DestAddr1, DestAddr2 = request.DestAddr2,
        DestCity = request.DestCity, DestState = request.DestState, DestPostCode = request.DestPostCode, DestCountry = request.DestCountry
      });
      return "OK ~~";
    }

    [HttpGet]
    public IList<CartonRequest> GetPresetCartons(string connectionstring)
    {
      return new CartonDetailsService(connectionstring).ReadAll().OrderBy(c => c.Priority)
        .Select(c => new CartonRequest { RefNo = c.Name, Length = c.Length, Width = c.Width, Height = c.Height, Weight = c.Weight }).ToList();
    }

    /// <summary>
    /// The consignment number the pick's customer's cartons already have, or null.
    /// </summary>
    [HttpGet]
    public string GetConsignmentNumber(string connectionstring, string pickId, string shipVia)
    {
      return new CartonDetailService(connectionstring).GetConsignmentNumberByPickAndShipVia(pickId, shipVia);
    }

    /// <summary>
    /// The next consignment number: the StarTrack prefix and the latest number padded to eight digits.
    /// </summary>
    [HttpGet]
    public string GetNewConsignmentNumber(string connectionstring)
    {
      decimal number = new LatestNumberService(connectionstring).ReadAndUpdateLastestNumber("Consignment", "StarTrack");
      return new SystemParamService(connectionstring).Read("API_StarTrack_Prefix", "*") + number.ToString("00000000");
    }

    [HttpGet]
    public IList<ShipmentDetails> GetShipmentDetails(string connectionstring, string sNumber)
    {
      return Read<ShipmentDetails>("SELECT * FROM tShipmentDetails WHERE ShipNbr = @1 ORDER BY SOLineID", connectionstring, sNumber);
    }
  }
}
