namespace RenriLor.WebApi.Controllers
{
  using System.Collections.Generic;
  using System.Web.Http;
  using PelvoVia.POCO;
  using RenriLor.Wrapper;

  public class CountryController : AbstractApiController
  {
    /// <summary>
    /// All countries of the company's cache database.
    /// </summary>
    [HttpGet]
    public IList<tAPI_Country> Countries(string companyGuid)
    {
      var company = this.ReadCompany("CompanyDatabaseGUID", companyGuid);
      return new IDaoAbs<tAPI_Country>(company.VALBEROCacheDB_Connection).ReadAll();
    }
  }
}
