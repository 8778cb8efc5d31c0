namespace RenriLor.WebApi.Controllers
{
  using System;
  using System.Linq;

  /// <summary>
  /// Looks up company database records in the central authentication database; each call opens and
  /// disposes its own context.
  /// </summary>
  public class IdentityService
  {
    /// <summary>
    /// Gets the connection string for database by company GUID.
    /// </summary>
    /// <param name="guid">The unique ID.</param>
    /// <returns></returns>
    public CaldeZo.tCompany_Database_Details GetConnectionStringByCompanyGUID(string guid)
    {
      // Throws FormatException when the text is not a valid GUID; ToUpper does not change parsing,
      // which is case-insensitive.
      return this.GetConnectionStringByCompanyGUID(new Guid(guid.ToUpper()));
    }

    /// <summary>
    /// Gets the connection string for database by company GUID.
    /// </summary>
    /// <param name="guid">The unique ID.</param>
    /// <returns></returns>
    public CaldeZo.tCompany_Database_Details GetConnectionStringByCompanyGUID(Guid guid)
    {
      using (CaldeZo.VALBERO_AuthenticationEntities authenticationEntities = new CaldeZo.VALBERO_AuthenticationEntities())
      {
        // Returns null when no company matches; the Active flag is not checked here, unlike
        // GetByConnectionString.
        CaldeZo.tCompany_Database_Details ret = authenticationEntities.tCompany_Database_Details.Where(s => s.CompanyDatabaseGUID == guid).FirstOrDefault<CaldeZo.tCompany_Database_Details>();

        return ret;
      }
    }

    /// <summary>
    /// Gets the active company database details by cache connection string.
    /// </summary>
    /// <param name="connectionString">The cache database connection string.</param>
    /// <returns></returns>
    public CaldeZo.tCompany_Database_Details GetByConnectionString(string connectionString)
    {
      CaldeZo.tCompany_Database_Details ret;
      using (CaldeZo.VALBERO_AuthenticationEntities authenticationEntities = new CaldeZo.VALBERO_AuthenticationEntities())
      {
        // Comparison ignores case and surrounding spaces, so connection strings differing only in
        // those still match; only rows with Active "Y" count, and the first match wins if several
        // exist.
        ret = authenticationEntities.tCompany_Database_Details.Where(s => s.Active == "Y" && (s.VALBEROCacheDB_Connection.Trim().ToLower() == connectionString.Trim().ToLower())).FirstOrDefault<CaldeZo.tCompany_Database_Details>();
      }

      return ret;
    }
  }
}
