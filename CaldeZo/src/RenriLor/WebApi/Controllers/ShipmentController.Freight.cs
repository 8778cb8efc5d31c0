namespace RenriLor.WebApi.Controllers
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia;
  using PelvoVia.DataTransfer;
  using RenriLor.Wrapper;
  using RenriLor.Wrapper.DataAccess;
  using RenriLor.Wrapper.DataAccess.Mirror;
  using RenriLor.Wrapper.Factory;
  using RenriLor.Wrapper.Service;
  using RenriLor.Wrapper.Util;
  using SimpleORM.DataAccess;

  /// <summary>
  /// Freight: the cartons not yet manifested, their consignments, StarTrack manifests and their FTP upload.
  /// </summary>
  public partial class ShipmentController : AbstractApiController
  {
    [HttpGet]
    public IList<PelvoVia.ShipmentCarrier> GetCarriers(string companyId)
    {
      return Enum.GetNames(typeof(Wrapper.Model.ShipmentCarrier)).Select(n => new PelvoVia.ShipmentCarrier { CarrierValue = n, CarrierText = n }).ToList();
    }

    /// <summary>
    /// The ship methods of a carrier: STARTRACK's are those whose name contains "startrack".
    /// </summary>
    [HttpGet]
    public IList<CarrierService> GetService(string companyId, string serviceCode)
    {
      return this.FreightServices(this.CacheConnection(companyId), t => t.ShipVia.ToUpper().Contains("STARTRACK") == (serviceCode == "STARTRACK"));
    }

    [HttpGet]
    public IList<CarrierService> GetServiceByCarrier(string companyId, string carrier, string pickId)
    {
      return this.GetService(companyId, carrier);
    }

    /// <summary>
    /// The ship methods the consignment's cartons go by.
    /// </summary>
    [HttpGet]
    public IList<CarrierService> GetServiceByConsignmentNo(string companyId, string carrier, string consignmentNo, string pickId)
    {
      string conn = this.CacheConnection(companyId);
      var shipVias = new CartonDetailService(conn).ReadByConnoteID(consignmentNo).Select(c => c.ShipVia).ToList();
      return this.FreightServices(conn, t => shipVias.Contains(t.AbsEntry));
    }

    private IList<CarrierService> FreightServices(string conn, Func<SimpleORM.Model.tAPI_ShippingTypes, bool> which)
    {
      return new tAPI_ShippingTypesService(conn).ReadAll().Where(which).Select(t => new CarrierService { ServiceCode = t.AbsEntry, ServiceName = t.ShipVia }).ToList();
    }

    /// <summary>
    /// The article ids of the consignment's cartons.
    /// </summary>
    [HttpGet]
    public IList<string> GetArticles(string companyId, string values)
    {
      return new CartonDetailService(this.CacheConnection(companyId)).ReadByConnoteID(values).Select(c => c.ArticleNo).Where(a => !string.IsNullOrEmpty(a)).ToList();
    }

    /// <summary>
    /// The cartons not yet in a manifest, one entry per pick and consignment.
    /// </summary>
    [HttpGet]
    public IList<CartonManifest> GetNonManifestedCartons(string companyId)
    {
      string conn = this.CacheConnection(companyId);
      var types = new tAPI_ShippingTypesService(conn);
      return new CartonDetailService(conn).ReadAll().Where(c => !c.Processed2File).GroupBy(c => new { c.PickID, c.ConnoteID }).Select(g =>
      {
        var articles = g.Select(c => c.ArticleNo).ToList();
        var type = types.ReadByAbsEntry(g.First().ShipVia);
        return new CartonManifest { PickID = g.Key.PickID, DocNum = g.First().DocNum, ConnoteId = g.Key.ConnoteID, ShipViaCode = g.First().ShipVia,
          ShipViaName = type == null ? null : type.ShipVia, ArticleNo = articles, FirstArticleNo = articles.FirstOrDefault() };
      }).ToList();
    }

    /// <summary>
    /// The consignments of the pick's customer whose cartons are not yet manifested.
    /// </summary>
    [HttpGet]
    public IList<string> GetConsignmentNumberByCustomer(string companyId, string pickId)
    {
      var cartons = new CartonDetailService(this.CacheConnection(companyId));
      string cardCode = cartons.ReadByPickId(pickId).Select(c => c.CardCode).FirstOrDefault();
      return cartons.ReadByCustomerCode(cardCode).Where(c => !c.Processed2File && !string.IsNullOrEmpty(c.ConnoteID)).Select(c => c.ConnoteID).Distinct().ToList();
    }

    /// <summary>
    /// Moves the pick's cartons not yet manifested to the consignment and ship method.
    /// </summary>
    [HttpPut]
    public bool ReassignConsignment(AssignmentConsignmentRequest request)
    {
      return new DataAccessAbs().ExecuteNonQuery("UPDATE tAPI_CartonDetails SET ConnoteID = @1, ShipVia = @2 WHERE PickID = @3 AND Processed2File = 0",
        this.CacheConnection(request.CompanyGuid), new object[] { request.NewConsignment, request.NewShipViaCode, request.PickId }) > 0;
    }

    /// <summary>
    /// Deletes the pick's cartons of the consignment, or only the one with the article when one is given.
    /// </summary>
    [HttpDelete]
    public bool DeleteConsignment(string companyId, string pickId, string connoteId, string docNum, string article)
    {
      var cartons = new CartonDetailService(this.CacheConnection(companyId));
      var doomed = cartons.ReadByPickId(pickId).Where(c => c.ConnoteID == connoteId && (string.IsNullOrEmpty(article) || c.ArticleNo == article)).ToList();
      doomed.ForEach(c => cartons.Delete(c.CTN_GUID));
      return doomed.Count > 0;
    }

    /// <summary>
    /// Prints the labels of the pick's cartons again through the carrier's freight service, where the
    /// company's ERP and the carton's ship method have one.
    /// </summary>
    [HttpGet]
    public bool ReprintLabel(string companyId, string pickId)
    {
      var company = this.ReadCompany("CompanyDatabaseGUID", companyId);
      string conn = company.VALBEROCacheDB_Connection;
      bool printed = false;
      foreach (var carton in new CartonDetailService(conn).ReadByPickId(pickId))
      {
        var service = FreightServiceFactory.ObtainFreightService(conn, company.ERPSystem, carton.ShipVia);
        if (service != null)
        {
          service.ProcessFreight(FreightServiceFactory.ObtainFreightRequest(conn, carton, true), PrinterServiceFactory.ObtainPrinterService(conn));
          printed = true;
        }
      }
      return printed;
    }

    /// <summary>
    /// Writes the StarTrack manifest of every carton not yet manifested, prints its despatch report and
    /// marks the cartons as manifested. False when there is none.
    /// </summary>
    [HttpPost]
    public bool GenerateManifest(string companyId)
    {
      string conn = this.CacheConnection(companyId);
      var cartons = new CartonDetailService(conn).ReadAll().Where(c => !c.Processed2File).ToList();
      var manifest = FreightServiceFactory.ObtainFreightManifestData(conn);
      if (manifest.Count == 0)
      {
        return false;
      }

      var param = new SystemParamService(conn);
      string path = param.Read("API_ManifestPath", "*");
      string name = "Manifest_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt";
      var freight = new StarTrackFreightService(conn);
      freight.GetManifest(manifest, path, name, param.Read("API_FreightAccountNo", "*"));
      freight.PrintDespatchReport(manifest, Path.Combine(path, name), param.Read("API_StarTrack_Prefix", "*"), this.ManifestPrinter(param), path,
        param.Read("API_FreightAccountNo", "*"), param.Read("SBO4_DespatchDocketSenderAddress", "*"), PrinterServiceFactory.ObtainPrinterService(conn));
      var access = new DataAccessAbs();
      access.ExecuteNonQuery("INSERT INTO tAPI_FreightManifest (ManifestName, Date, SentToFTP) VALUES (@1, @2, 0)", conn, new object[] { name, DateTime.Now });
      cartons.ForEach(c => access.ExecuteNonQuery("UPDATE tAPI_CartonDetails SET Processed2File = 1 WHERE CTN_GUID = @1", conn, new object[] { c.CTN_GUID.ToString() }));
      return true;
    }

    private string ManifestPrinter(SystemParamService param)
    {
      return param.Read("SSCCLabels_PrinterSettings_MC", "*").Split(new[] { "~~" }, StringSplitOptions.None)[0];
    }

    /// <summary>
    /// The manifests not yet sent to the carrier.
    /// </summary>
    [HttpGet]
    public IList<ManifestViewData> GetManifestFiles(string companyId)
    {
      var table = new DataAccessAbs().GetDataTable("SELECT Id, ManifestName, Date FROM tAPI_FreightManifest WHERE SentToFTP = 0 ORDER BY Id", this.CacheConnection(companyId));
      return DBUtil.ConvertDataTableToModel<ManifestViewData>(table, typeof(ManifestViewData));
    }

    /// <summary>
    /// Prints the manifest's despatch report again.
    /// </summary>
    [HttpPost]
    public bool ReprintManifestLabel(SendAllToFTPByNameRequest request)
    {
      string conn = this.CacheConnection(request.CompanyGuid);
      var param = new SystemParamService(conn);
      PrinterServiceFactory.ObtainPrinterService(conn).PrintLabel(this.ManifestPrinter(param),
        File.ReadAllBytes(Path.Combine(param.Read("API_ManifestPath", "*"), StarTrackFreightService.DespatchReportName(request.ManifestName))));
      return true;
    }

    [HttpPost]
    public bool SendToFTPByName(SendAllToFTPByNameRequest request)
    {
      return this.SendManifest(this.CacheConnection(request.CompanyGuid), request.ManifestName);
    }

    [HttpPost]
    public bool SendAllToFTP(string companyId)
    {
      string conn = this.CacheConnection(companyId);
      return this.GetManifestFiles(companyId).All(m => this.SendManifest(conn, m.ManifestName));
    }

    /// <summary>
    /// Uploads the manifest file to the carrier's FTP server and marks it sent.
    /// </summary>
    private bool SendManifest(string conn, string manifestName)
    {
      var param = new SystemParamService(conn);
      FtpServer.FtpClient.Upload(param.Read("API_FTPAddress", "*"), param.Read("API_FTPUser", "*"), param.Read("API_FTPPassword", "*"),
        Path.Combine(param.Read("API_ManifestPath", "*"), manifestName));
      return new DataAccessAbs().ExecuteNonQuery("UPDATE tAPI_FreightManifest SET SentToFTP = 1 WHERE ManifestName = @1", conn, new object[] { manifestName }) > 0;
    }
  }
}
