namespace RenriLor.WebApi.Controllers
{
  using System.Web.Http;
  using RenriLor.Wrapper;

  public class UtilityController : AbstractApiController
  {
    /// <summary>
    /// Queues a request (tAPI_RequestQ of the auth database) to synchronise the ERP's data into the
    /// company's cache (mirror) database.
    /// </summary>
    [HttpGet]
    public void InsertRequestQ_MirrorDb(string connectionString)
    {
      var company = this.ReadCompany("VALBEROCacheDB_Connection", connectionString);
      string query = @"INSERT INTO tAPI_RequestQ(CompanyDatabaseGUID, CacheDBConnectionString, API_Request, API_Request_Parameters, RequestStatus, Dateinserted, DateModified) 
                            VALUES (@1, @2, @3, @4, NULL, GETDATE(), GETDATE());";
      new DataAccessAbs().ExecuteNonQuery(query, this.AuthConnectionString, new object[] { company.CompanyDatabaseGUID.ToString(), connectionString, "SynchroniseErpToMirrorDb", "" });
    }
  }
}
