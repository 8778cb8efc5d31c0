/*
 * Static helpers that pick a freight service, build a StarTrack freight request for one carton,
 * and build manifest entries for unprocessed cartons. CheckIfStarTrack decides carrier selection
 * in both of the first two: a ship method qualifies when its name contains "startrack", ignoring
 * case. Every helper creates its own data services from the connection string and reads system
 * parameters as it goes. Any method that cannot serve the case returns null, so callers must check
 * for it.
 */
using RenriLor.Wrapper.BusinessInterface;
using RenriLor.Wrapper.DataAccess;
using RenriLor.Wrapper.Model;
using RenriLor.Wrapper.Model.Freight;
using RenriLor.Wrapper.Service;
using SimpleORM.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenriLor.Wrapper.Factory
{
    public class FreightServiceFactory
    {
        /// <summary>
        /// Only the "MYOBAdvanced" ERP name is handled. Any other name, or a non-StarTrack ship
        /// method, falls through to null.
        /// </summary>
        public static IFreightService ObtainFreightService(string connectionString, string erpSystem, string shipVia)
        {

            switch (erpSystem)
            {
                case "MYOBAdvanced":
                    //Check shipping maethod
                    if (CheckIfStarTrack(shipVia, connectionString))
                    {
                        return new StarTrackFreightService(connectionString);
                    }
                    break;
            }
            return null;
        }

        /// <summary>
        /// The lookups run in dependency order: the sales header supplies the CardCode for the
        /// customer, and the pick id supplies the warehouse code. A null header, customer or
        /// warehouse makes later member access throw. The dimensions go through string
        /// concatenation and Double.Parse, so a null value becomes an empty string and throws.
        /// PrintName is the text before the first "~~" of the printer setting.
        /// UseSSCCRoutineBarcode and UseSSCCBarcode read the same parameter.
        /// </summary>
        public static IProcessFreightRequest ObtainFreightRequest(string connectionString, tAPI_CartonDetails cartonDetail, bool reprint = false)

        {
            SystemParamService systemParamService = new SystemParamService(connectionString);
            SalesHDRService salesHDRService = new SalesHDRService(connectionString);
            APICustomerService apiCustomerService = new APICustomerService(connectionString);
            tAPI_WarehousesService warehousesService = new tAPI_WarehousesService(connectionString);
            tPickDetailsService tPickDetailsService = new tPickDetailsService(connectionString);

            var salesHeader = salesHDRService.ReadByDocEntry(cartonDetail.PickID);
            var customer = apiCustomerService.ReadByCardCode(salesHeader.CardCode);
            string warehouseCode = tPickDetailsService.ReadWarehouseLocationByPickId(cartonDetail.PickID);

            // Each request describes a single carton, so the total is always "1".
            string totalCartonNo = (1).ToString();

            //Obtain warehouse information
            var wh = warehousesService.ReadByCode(warehouseCode);

            decimal latestNumber = cartonDetail.LatestNumber;
            // The prefix is used twice: it leads the override consignment number and is also sent
            // as its own field.
            string prefix = systemParamService.Read("API_StarTrack_Prefix", "*");
            //Create us a barcode number
            var barCodeSuffix = latestNumber.ToString().PadLeft(8, '0');

            // Example: LatestNumber 1234 with prefix "ST" gives "00001234", then "ST00001234".
            // PadLeft never truncates, so values longer than eight characters keep every digit.
            barCodeSuffix = string.Format("{0}{1}", prefix, barCodeSuffix);

            // The same ship method lookup as in ObtainFreightService decides whether a request is
            // built.
            if (CheckIfStarTrack(cartonDetail.ShipVia, connectionString))
            {
                //Build a Star Track Freight Request
                return new StarTrackProcessRequest()
                {
                    PickId = cartonDetail.PickID,
                    CardCode = salesHeader.CardCode,
                    SalesID = salesHeader.DocNum,
                    ShippingName = customer.Name,
                    ShippingAddress = new StarTrackFreightAddress()
                    {
                        Name = customer.Name,
                        Address1 = customer.Address1,
                        City = customer.Address3,
                        State = customer.Address4,
                        PostCode = customer.Address5,
                    },
                    SenderAddress = new StarTrackFreightAddress()
                    {
                        Name = wh.WHName,
                        Address1 = wh.Street,
                        City = wh.City,
                        State = wh.State,
                        PostCode = wh.PostCode,
                        Country = wh.Country
                    },
                    ShippingPhoneNumber = customer.Phone1 ?? string.Empty,
                    ShipVia = cartonDetail.ShipVia,
                    ServiceCode = systemParamService.ReadShipmentPriority(cartonDetail.ShipVia),
                    WarehouseCode = warehouseCode,
                    TotalCartonNo = totalCartonNo,
                    SenderPhoneNo = wh.Phone ?? string.Empty,
                    Reprint = reprint,
                    UnitOfMeasure = systemParamService.Read("API_UnitOfMeasure", "*"),
                    UseATL = systemParamService.Read("API_StarTrack_RequireATL", "*") == "Y",
                    Prefix = prefix,
                    Length = Double.Parse(cartonDetail.CartonLength + string.Empty),
                    Width = Double.Parse(cartonDetail.CartonWidth + string.Empty),
                    Height = Double.Parse(cartonDetail.CartonHeight + string.Empty),
                    Weight = Double.Parse(cartonDetail.CartonWeight + string.Empty),

                    LabelPath = systemParamService.Read("API_ConsignmentLabelPath", "*"),

                    CalculateFreightAmount = systemParamService.Read("API_StarTrack_CalculatePrice", "*") == "True",

                    PrintName = systemParamService.Read("SSCCLabels_PrinterSettings_MC", "*").Split(new string[] { "~~" },
                        StringSplitOptions.None)[0],
                    OverrideConsignmentNumber = barCodeSuffix,
                    SSCCBarCode = "",
                    CartonNo = cartonDetail.CartonNo.ToString(),
                    UseSSCCRoutineBarcode = systemParamService.Read("SAPB1_StarTrack_UseSSCCRoutineBarcode", "*") == "Y",
                    B2PCCode = "",
                    SenderAccount = systemParamService.Read("API_FreightAccountNo", "*"),
                    ReceiverPhoneNo = customer.Phone1 ?? string.Empty,
                    UseSSCCBarcode = systemParamService.Read("SAPB1_StarTrack_UseSSCCRoutineBarcode", "*") == "Y"
                };
            }

            // Reached when the ship method is not StarTrack. By this point every lookup above has
            // already run.
            return null;
        }

        /// <summary>
        /// Comparison is done on uppercased strings, so "StarTrack Express" and "STARTRACK" both
        /// match. A null result from ReadByAbsEntry, or a null ShipVia on it, throws.
        /// </summary>
        private static bool CheckIfStarTrack(string shipVia, string connectionString)
        {
            var tAPI_ShippingTypesService = new tAPI_ShippingTypesService(connectionString);
            string shipMethod = tAPI_ShippingTypesService.ReadByAbsEntry(shipVia).ShipVia;

            return shipMethod.ToUpper().Contains("starTrack".ToUpper());
        }

        /// <summary>
        /// Produces one StarTrack manifest entry for each unprocessed carton row. Each entry needs
        /// a customer lookup and a pick detail lookup.
        /// </summary>
        public static IList<IFreightManifest> ObtainFreightManifestData(string connectionString)
        {
            // The Processed2File filter runs in memory after every carton detail row has been
            // loaded.
            var freightRequirements = new DataAccess.Mirror.CartonDetailService(connectionString).ReadAll().Where(s => s.Processed2File == false);

            APICustomerService apiCustomerService = new APICustomerService(connectionString);
            tPickDetailsService pickDetailsService = new tPickDetailsService(connectionString);

            List<IFreightManifest> retList = new List<IFreightManifest>();
            foreach (var freightEntry in freightRequirements)
            {
                var cust = apiCustomerService.ReadByCardCode(freightEntry.CardCode);
                // Takes the first distinct pick status. If the pick has no detail rows, this is
                // the default value.
                var pickStatusRet = pickDetailsService.ReadByPickId(freightEntry.PickID).Select(s => s.PickStatus).Distinct().FirstOrDefault();
                // CartonVolume is height times length times width, converted to double through its
                // string form; for example, 10, 20 and 30 give 6000. UseSSCC is fixed to false and
                // IsReprint to true. DateCreated is the local time when the entry is built.
                StarTrackFreightManifestData data = new StarTrackFreightManifestData()
                {
                    ConnoteID = freightEntry.ConnoteID,
                    SalesOrderNumber = freightEntry.DocNum,
                    PickID = freightEntry.PickID,
                    ServiceCode = freightEntry.ShipPriority,
                    //Calculated field
                    CartonVolume = Double.Parse(((freightEntry.CartonHeight * freightEntry.CartonLength * freightEntry.CartonWidth)).ToString()),
                    UnitType = freightEntry.UnitOfMeasure,

                    CustomerName = cust.Name,
                    CartonWeight = Double.Parse(freightEntry.CartonWeight.ToString()),
                    DestPostCode = freightEntry.DestPostCode,

                    DestCity = freightEntry.DestCity,
                    DestAddr1 = freightEntry.DestAddr1,
                    DestAddr2 = freightEntry.DestAddr2 ?? "",
                    DestCountry = freightEntry.DestCountry ?? "",
                    ArticleId = freightEntry.ArticleNo ?? "",
                    CustomerCode = freightEntry.CardCode,
                    DestPhone = cust.Phone1,
                    DestState = freightEntry.DestState ?? "",
                    NoOfItems = freightEntry.NoOfItems,
                    PickStatus = pickStatusRet,
                    UseSSCC = false,
                    IsReprint = true,
                    DateCreated = DateTime.Now,
                    UnitCount = freightEntry.CartonNo,
                };

                retList.Add(data);
            }

            // Returns an empty list, not null, when no cartons are waiting to be processed.
            return retList;
        }
    }
}
