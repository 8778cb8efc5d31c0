namespace RenriLor.WebApi.Controllers
{
  using System.Collections.Generic;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia;
  using RenriLor.Wrapper;
  using RenriLor.Wrapper.Util;

  /// <summary>
  /// The customers of the company's cache database (tAPI_Customers).
  /// </summary>
  public partial class CustomerController : AbstractApiController
  {
    internal const string Customers = "SELECT *, CardCode AS CustomerId, Name AS CustomerName, Name AS CompanyName, Address1 AS AddressLine1, Address2 AS AddressLine2, Address3 AS City, Address4 AS State, Address5 AS PostalCode, Phone1 AS Phone FROM tAPI_Customers ";

    /// <summary>
    /// Customers whose code starts with the filter or whose name holds it.
    /// </summary>
    [HttpGet]
    public IList<Customer> GetAllCustomersFunction_Mirrorcache(string filter, string connectionstring)
    {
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
      return Read<Customer>(Customers + "WHERE CardCode = @1", connectionstring, customerId).FirstOrDefault();
    }

    internal static IList<T> Read<T>(string sql, string connectionString, params object[] parameters)
    {
      return DBUtil.ConvertDataTableToModel<T>(new DataAccessAbs().GetDataTable(sql, connectionString, parameters), typeof(T));
    }
  }
}
