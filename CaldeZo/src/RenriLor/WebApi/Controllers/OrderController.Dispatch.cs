/*
 * Builds an order's despatch docket rows as plain column-to-value dictionaries, so the SELECT's
 * aliases become the keys the caller sees.
 */
namespace RenriLor.WebApi.Controllers
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;
  using System.Web.Http;
  using RenriLor.Wrapper;

  public partial class OrderController
  {
    /// <summary>
    /// The despatch docket rows of an order: its pick lines with the pick's dates and the customer's address.
    /// </summary>
    [HttpGet]
    public IList<Dictionary<string, object>> GetOrderReport(string connectionstring, string docNum)
    {
      // The inner join drops pick lines without a header, while the left join keeps lines whose
      // customer is missing, with null customer columns. PickQtty is returned twice, once under
      // its own name and once as QtyShipped.
      DataTable table = new DataAccessAbs().GetDataTable(
        "SELECT d.HDR_SalesID AS DocNum, h.PickDate AS DocDate, d.CardCode, d.SOLINEID AS LineNum, d.STOCKCODE AS ItemCode, d.PickQtty, " +
        "c.Name AS CardName, h.ReqDate AS DueDate, d.CustomerOrderReference AS CustReference, d.Description, d.RelQtty, " +
        "c.Address1, c.Address2, c.Address3, c.Address4, c.Address5, c.Phone1, d.PickQtty AS QtyShipped " +
        "FROM tPickDetails d JOIN tPickHeader h ON h.PickHeaderGUID = d.PickHeaderGUID LEFT JOIN tAPI_Customers c ON c.CardCode = d.CardCode " +
        "WHERE d.HDR_SalesID = @1 ORDER BY d.SOLINEID",
        connectionstring, new object[] { docNum });
      // Each cell is stored as read, so database nulls arrive as DBNull.Value.
      return table.Rows.Cast<DataRow>().Select(r => table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName,
        c => r[c])).ToList();
    }
  }
}
