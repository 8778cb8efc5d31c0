/*
 * Returns the countries of a company's cache database with their states attached: both tables are
 * read whole once and matched in memory by CountryID.
 */
namespace RenriLor.WebApi.Controllers
{
  using System.Collections.Generic;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia.POCO;
  using RenriLor.Wrapper;

  public class CountryController : AbstractApiController
  {
    /// <summary>
    /// All countries of the company's cache database, each with its states.
    /// </summary>
    [HttpGet]
    public IList<tAPI_Country> Countries(string companyGuid)
    {
      string connection = this.CacheConnection(companyGuid);
      var countries = new IDaoAbs<tAPI_Country>(connection).ReadAll();
      var states = new IDaoAbs<tAPI_State>(connection).ReadAll();
      foreach (var country in countries)
      {
        // A country with no matching state gets an empty list, not null.
        country.States = states.Where(s => s.CountryID == country.CountryID).ToList();
      }

      return countries;
    }
  }
}
