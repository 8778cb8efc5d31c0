/*
 * Reads every row of tSystem_Params on the given cache connection into a name-to-value dictionary,
 * wrapped in SystemParams.
 */
namespace RenriLor.WebApi.Controllers
{
  using System.Collections.Generic;
  using System.Data;
  using System.Web.Http;
  using PelvoVia;
  using RenriLor.Wrapper;

  /// <summary>
  /// The company's system parameters (tSystem_Params of its cache database).
  /// </summary>
  public class CommonController : AbstractApiController
  {
    [HttpGet]
    public SystemParams GetSystemParams(string cacheConnectionString)
    {
      var parameters = new Dictionary<string, string>();
      foreach (DataRow row in new DataAccessAbs().GetDataTable("SELECT Param_Function_Name, Param FROM tSystem_Params", cacheConnectionString, null).Rows)
      {
        // With several rows of the same function name, the one read last wins, since the indexer
        // overwrites where Add would throw.
        parameters[row["Param_Function_Name"].ToString()] = row["Param"].ToString();
      }

      return new SystemParams { Parameters = parameters };
    }
  }
}
