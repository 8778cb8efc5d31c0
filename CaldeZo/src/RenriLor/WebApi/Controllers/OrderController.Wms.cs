namespace RenriLor.WebApi.Controllers
{
  using System.Web.Http;
  using PelvoVia.DataTransfer;
  using RenriLor.Wrapper;

  /// <summary>
  /// The pick/pack board's status changes of a pick (tPickStatus names).
  /// </summary>
  public partial class OrderController
  {
    [HttpPost]
    public bool MarkAsParked(MarkAsCompleteRequest request)
    {
      return this.SetPickStatus(request.CompanyGuid, request.PickId, null, "PARKED", "RELEASED,RETRIEVED");
    }

    [HttpPost]
    public bool MarkAsComplete(MarkAsCompleteRequest request)
    {
      return this.SetPickStatus(request.CompanyGuid, request.PickId, null, "COMPLETED", "RELEASED,RETRIEVED,PARKED,PICKED");
    }

    /// <summary>
    /// Parks the packing of one order of the pick.
    /// </summary>
    [HttpPost]
    public bool MarkAsPackParked(MarkAsPackParkedRequest request)
    {
      return this.SetPickStatus(request.CompanyGuid, request.PickId, request.DocNum, "PACK_PARKED", "READY_TO_BE_PACKED,PACK_RETRIEVED,PACKED");
    }

    /// <summary>
    /// Moves the pick's lines (of the order docNum, or all) that are in one of the statuses "from" to the status; false when none is.
    /// </summary>
    private bool SetPickStatus(string companyGuid, string pickId, string docNum, string status, string from)
    {
      string connection = this.CacheConnection(companyGuid);
      var access = new DataAccessAbs();
      int lines = access.ExecuteNonQuery(@"UPDATE tPickDetails d JOIN tPickStatus s ON s.PickStatus = d.PickStatus JOIN tPickStatus t ON t.StatusName = @3
 SET d.PickStatus = t.PickStatus WHERE d.PickID = @1 AND (@2 IS NULL OR d.HDR_SalesID = @2) AND FIND_IN_SET(s.StatusName, @4)", connection, new object[] { pickId, docNum, status, from });
      if (lines > 0)
      {
        access.ExecuteNonQuery("UPDATE tPickHeader h JOIN tPickStatus t ON t.StatusName = @2 SET h.PickStatus = t.PickStatus WHERE h.PickID = @1", connection, new object[] { pickId, status });
      }
      return lines > 0;
    }
  }
}
