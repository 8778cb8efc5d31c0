/*
 * Keeps each user's access level per area in the auth database's tUser_Permissions table and lists
 * a company's users. The read actions query through AuthConnectionString or the shared ReadUsers
 * helper. The insert action parses a delimited string and replaces the matching rows one entry at
 * a time.
 */
namespace RenriLor.WebApi.Controllers
{
  using System;
  using System.Collections.Generic;
  using System.Web.Http;
  using BRABEVAN.MVC.Models;
  using PelvoVia;
  using RenriLor.Wrapper;
  using RenriLor.Wrapper.Util;

  /// <summary>
  /// Users of a company and their access level per area (tUser_Permissions in the auth database).
  /// </summary>
  public class AccessController : AbstractApiController
  {
    [HttpGet]
    public IList<UserRegistration> GetAllUsersFromSameCompany(string connectionString, string companyGuid)
    {
      // ReadUsers filters on the named column, so this returns every registration whose
      // CompanyDatabaseGUID equals companyGuid.
      return this.ReadUsers("CompanyDatabaseGUID", companyGuid);
    }

    [HttpGet]
    public IList<UserPermission> GetAllUserPermissions(string connectionString, string userGuid)
    {
      var table = new DataAccessAbs().GetDataTable("SELECT User_Guid, Access_Area, Access_Level FROM tUser_Permissions WHERE User_Guid = @1", this.AuthConnectionString, new object[] { userGuid });
      return DBUtil.ConvertDataTableToModel<UserPermission>(table, typeof(UserPermission));
    }

    /// <summary>
    /// UserPermissions holds entries "userGuid,AREA,LEVEL" joined by "~~"; each replaces the
    /// user's level for that area.
    /// </summary>
    [HttpPost]
    public void InsertAccessLevelPermission(UserPermission view)
    {
      var dao = new DataAccessAbs();
      // RemoveEmptyEntries skips blank pieces, so a trailing "~~" adds nothing. For example,
      // "u1,SALES,3~~u1,CRM,1" gives two entries and two delete-and-insert passes.
      foreach (string entry in view.UserPermissions.Split(new[] { "~~" }, StringSplitOptions.RemoveEmptyEntries))
      {
        string[] fields = entry.Split(',');
        // Deleting before inserting keeps each user and area pair to a single row. Each entry
        // needs at least three comma-separated fields, and anything after the third is ignored.
        dao.ExecuteNonQuery("DELETE FROM tUser_Permissions WHERE User_Guid = @1 AND Access_Area = @2", this.AuthConnectionString, new object[] { fields[0], fields[1] });
        dao.ExecuteNonQuery("INSERT INTO tUser_Permissions (User_Guid, Access_Area, Access_Level) VALUES (@1, @2, @3)", this.AuthConnectionString, new object[] { fields[0], fields[1], fields[2] });
      }
    }
  }
}
