/*
 * Looks up customers and their addresses in a company's cache database. Customer searches share
 * one SELECT whose aliases let tAPI_Customers rows fill Customer. Address reads and updates go to
 * tAPI_ARCustomerAddress through the cache connection of the company id.
 */
namespace RenriLor.WebApi.Controllers
{
  using System.Collections.Generic;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia;
  using PelvoVia.DataTransfer;
  using PelvoVia.POCO;
  using RenriLor.Wrapper;
  using RenriLor.Wrapper.Util;

  /// <summary>
  /// The customers of the company's cache database (tAPI_Customers).
  /// </summary>
  public partial class CustomerController : AbstractApiController
  {
    /// <summary>
    /// Address1 to Address5 are exposed as the two address lines, city, state and postal code; the
    /// trailing space lets callers append a WHERE clause directly.
    /// </summary>
    internal const string Customers = "SELECT *, CardCode AS CustomerId, Name AS CustomerName, Name AS CompanyName, Address1 AS AddressLine1, Address2 AS AddressLine2, Address3 AS City, Address4 AS State, Address5 AS PostalCode, Phone1 AS Phone FROM tAPI_Customers ";

    /// <summary>
    /// Customers whose code starts with the filter or whose name holds it.
    /// </summary>
    [HttpGet]
    public IList<Customer> GetAllCustomersFunction_Mirrorcache(string filter, string connectionstring)
    {
      // For filter "AB" the parameters are "AB%" and "%AB%"; a null filter concatenates to "%" and
      // so matches every customer.
      return Read<Customer>(Customers + "WHERE CardCode LIKE @1 OR Name LIKE @2 ORDER BY Name", connectionstring, filter + "%", "%" + filter + "%");
    }

    [HttpGet]
    public IList<Customer> GetAllCustomersFunction_Mirrorcache_ForMobile(string filter, string paramConnectionstring)
    {
      return this.GetAllCustomersFunction_Mirrorcache(filter, paramConnectionstring);
    }

    [HttpGet]
    public Customer GetAllCustomerById_Mirrorcache(string connectionstring, string customerId)
    {
      // Null when no customer has this code.
      return Read<Customer>(Customers + "WHERE CardCode = @1", connectionstring, customerId).FirstOrDefault();
    }

    [HttpGet]
    public IList<tAPI_ARCustomerAddress> GetCustomerAddress(string companyId, string customerId)
    {
      return Read<tAPI_ARCustomerAddress>("SELECT * FROM tAPI_ARCustomerAddress WHERE CardCode = @1", this.CacheConnection(companyId), customerId);
    }

    [HttpPost]
    public bool UpdateCustomerAddress(UpdateCustomerAddressRequesst request)
    {
      var address = request.Address;
      // True only when a row matched both the address Id and its CardCode; the array order binds
      // @1 to @8.
      return new DataAccessAbs().ExecuteNonQuery("UPDATE tAPI_ARCustomerAddress SET Location = @1, Street1 = @2, City = @3, State = @4, PostCode = @5, Country = @6 WHERE Id = @7 AND CardCode = @8", this.CacheConnection(request.CompanyGUID), new object[] { address.Location, address.Street1, address.City, address.State, address.PostCode, address.Country, address.Id, address.CardCode }) > 0;
    }
  }
}
