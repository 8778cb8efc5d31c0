namespace RenriLor.WebApi.Controllers
{
  using System.Collections.Generic;
  using System.Configuration;
  using System.Linq;
  using System.Web.Http;
  using PelvoVia;
  using RenriLor.Wrapper;
  using RenriLor.Wrapper.Util;

  /// <summary>
  /// Base of the backend's controllers: reads the authentication database through SimpleORM, as
  /// IdentityService does through Entity Framework (which has no provider here).
  /// </summary>
  public abstract class AbstractApiController : ApiController
  {
    protected string AuthConnectionString
    {
      get { return ConfigurationManager.ConnectionStrings["Authentication"].ConnectionString; }
    }

    protected CaldeZo.tCompany_Database_Details ReadCompany(string column, object value)
    {
      return new IDaoAbs<CaldeZo.tCompany_Database_Details>(this.AuthConnectionString).ReadByKey(new Dictionary<string, object> { { column, value } }).FirstOrDefault();
    }

    /// <summary>
    /// The connection string of the company's cache (mirror) database.
    /// </summary>
    protected string CacheConnection(string companyGuid)
    {
      return this.ReadCompany("CompanyDatabaseGUID", companyGuid).VALBEROCacheDB_Connection;
    }

    /// <summary>
    /// The rows of a query with parameters @1..@n, as models.
    /// </summary>
    protected static IList<T> Read<T>(string sql, string connectionString, params object[] parameters)
    {
      return DBUtil.ConvertDataTableToModel<T>(new DataAccessAbs().GetDataTable(sql, connectionString, parameters), typeof(T));
    }

    /// <summary>
    /// Users whose column equals the value; column is always a name chosen by the caller's code.
    /// </summary>
    protected IList<UserRegistration> ReadUsers(string column, object value)
    {
      var table = new DataAccessAbs().GetDataTable("SELECT * FROM tUser_Registration WHERE " + column + " = @1", this.AuthConnectionString, new object[] { value });
      return DBUtil.ConvertDataTableToModel<UserRegistration>(table, typeof(UserRegistration));
    }
  }
}
