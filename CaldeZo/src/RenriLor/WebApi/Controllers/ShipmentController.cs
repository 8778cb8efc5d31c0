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
    /// The order's customer and ship-to (tAPI_Sales_HDR) as a carton's CardCode and Dest* columns.
    /// </summary>
    internal const string OrderShipTo = "SELECT CardCode, ShippingAddress1 AS DestAddr1, ShippingAddress2 AS DestAddr2, ShippingCity AS DestCity, ShippingState AS DestState, ShippingPostCode AS DestPostCode, ShippingCountry AS DestCountry FROM tAPI_Sales_HDR WHERE DocNum = @1";

    /// <summary>
    /// Adds the carton to the pick, with the request's order's customer and ship-to where the request carries none; the reply "OK ~~" tells the site it is done.
    /// </summary>
    [HttpPost]
    public string AddNewCarton(CartonRequest request)
    {
      var order = Read<CartonRequest>(OrderShipTo, request.Connectionstring, request.DocNum).FirstOrDefault() ?? new CartonRequest();
      new CartonDetailService(request.Connectionstring).AddOrUpdate(new tAPI_CartonDetails
      {
        CTN_GUID = Guid.NewGuid(), PickID = request.PickID, DocNum = request.DocNum, CardCode = request.CardCode ?? order.CardCode, CartonNo = request.CartonNo,
        CartonLength = request.Length, CartonWidth = request.Width, CartonHeight = request.Height, CartonWeight = request.Weight, UnitOfMeasure = request.UnitType,
        NoOfItems = request.NoOfItems, ShipVia = request.ShipmentType, ShipPriority = request.Priority, DestAddr1 = request.DestAddr1 ?? order.DestAddr1, DestAddr2 = request.DestAddr2 ?? order.DestAddr2,
        DestCity = request.DestCity ?? order.DestCity, DestState = request.DestState ?? order.DestState, DestPostCode = request.DestPostCode ?? order.DestPostCode, DestCountry = request.DestCountry ?? order.DestCountry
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
      decimal number = new LatestNumberService(connectionstring).ReadAndUpdateLatestNumber("Consignment", "StarTrack");
      return new SystemParamService(connectionstring).Read("API_StarTrack_Prefix", "*") + number.ToString("00000000");
    }

    [HttpGet]
    public IList<ShipmentDetails> GetShipmentDetails(string connectionstring, string sNumber)
    {
      return Read<ShipmentDetails>("SELECT * FROM tShipmentDetails WHERE ShipNbr = @1 ORDER BY SOLineID", connectionstring, sNumber);
    }
  }
}
