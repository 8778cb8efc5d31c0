namespace RenriLor.WebApi.Controllers
{
  using System.Linq;
  using System.Web.Http;
  using PelvoVia.DataTransfer;

  /// <summary>
  /// The site's login: checks the user in tUser_Registration and hands back the company's details
  /// and connection strings from tCompany_Database_Details.
  /// </summary>
  public class IdentityController : AbstractApiController
  {
    /// <summary>
    /// Returns null for an unknown user or a wrong password.
    /// </summary>
    [HttpPost]
    public UserInformation Login(AutenticationRequest request)
    {
      var user = this.ReadUsers("User_Name", request.UserName).FirstOrDefault(u => u.User_Password == request.Password);
      if (user == null)
      {
        return null;
      }

      var company = this.ReadCompany("CompanyDatabaseGUID", user.CompanyDatabaseGUID.ToString());
      return new UserInformation
      {
        CompanyName = company.CompanyName,
        ERPSystem = company.ERPSystem,
        EmailAddress = user.EMail_Address_Key,
        CompanyGuid = company.CompanyDatabaseGUID.ToString(),
        ConnectionString = company.VALBEROCacheDB_Connection,
        UserId = user.UserID_ID,
        CRM_Access = user.CRM_Access ?? false,
        Access_Level = (int)user.Access_Level,
        UserGuid = user.UserID_GUID.ToString(),
        DatabaseUrl = company.Database_URL,
        ErpConnection = company.ERP_Connection
      };
    }
  }
}
