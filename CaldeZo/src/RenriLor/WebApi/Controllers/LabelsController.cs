/*
 * Reads, adds and changes tSystem_Params rows by Param_Function_Name on the connection string the
 * caller passes.
 */
namespace RenriLor.WebApi.Controllers
{
  using System.Collections.Generic;
  using System.Web.Http;
  using PelvoVia;
  using RenriLor.Wrapper;
  using RenriLor.Wrapper.Util;

  /// <summary>
  /// The label settings: rows of tSystem_Params in the company's cache database, by function name.
  /// </summary>
  public class LabelsController : AbstractApiController
  {
    [HttpGet]
    public IList<SystemParam> GetConfiguration(string connectionstring, string paramFunctionName)
    {
      // Param is read as Param_Value for the mapping into SystemParam.
      var table = new DataAccessAbs().GetDataTable("SELECT Param_Type, Param_Function_Name, ERPSystem, Param AS Param_Value FROM tSystem_Params WHERE Param_Function_Name = @1", connectionstring, new object[] { paramFunctionName });
      return DBUtil.ConvertDataTableToModel<SystemParam>(table, typeof(SystemParam));
    }

    [HttpGet]
    public void InsertConfiguration(string connectionstring, string paramFunctionName, string value)
    {
      // Param_Type and ERPSystem are fixed literals; only the name and value come from the caller.
      new DataAccessAbs().ExecuteNonQuery("INSERT INTO tSystem_Params (Param_Type, Param_Function_Name, ERPSystem, Param) VALUES ('MUS', @1, '*', @2)", connectionstring, new object[] { paramFunctionName, value });
    }

    [HttpGet]
    public void UpdateConfiguration(string connectionstring, string paramFunctionName, string value)
    {
      // Every row with this function name gets the value; parameters bind by number, so @1 is the
      // name even though @2 appears first in the SQL.
      new DataAccessAbs().ExecuteNonQuery("UPDATE tSystem_Params SET Param = @2 WHERE Param_Function_Name = @1", connectionstring, new object[] { paramFunctionName, value });
    }
  }
}
