/*
 * Builds per-order statistics across two connections. The base connection, passed as exo, supplies
 * sales order headers due in a date range with their default location name. The mirror connection
 * is then queried once per order, and IsPicked is set when any tSales row for that order has
 * PickingStatus '4'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RenriLor.Wrapper.Model.Report;

namespace RenriLor.Wrapper.DataAccess.Report
{
    public class SalesOrderStatisticsService:IDaoAbs<SalesOrderStatistics>
    {
        private string _mirror = null;
        private DataAccessAbs _access = null;

        /// <summary>
        /// The base keeps the exo string as _connectionString, while the mirror string is held
        /// separately and used only for the per-order count.
        /// </summary>
        public SalesOrderStatisticsService(string exo, string mirror)
            : base(exo)
        {
            _mirror = mirror;
            _access = new DataAccessAbs();
        }

        public IList<SalesOrderStatistics> GetSalesOrdersStatistics(DateTime fromDate,DateTime toDate)
        {
            string query = "SELECT hdr.SEQNO , loc.LNAME FROM SALESORD_HDR hdr\r\n" +    
                           "INNER JOIN STOCK_LOCATIONS loc ON loc.LOCNO = hdr.DEFLOCNO\r\n" +
                           "WHERE DUEDATE BETWEEN @1 AND @2";

            // Dates go in as yyyy/MM/dd strings for the database to convert. In a .NET custom
            // format, '/' becomes the current culture's date separator. BETWEEN includes both end
            // days.
            var dt = _access.GetDataTable(query, _connectionString, new object[] {fromDate.ToString("yyyy/MM/dd"), toDate.ToString("yyyy/MM/dd")});
            var salesOsList = (from o in dt.AsEnumerable()
                               select new SalesOrderStatistics()
                                   {
                                       // Field<string> returns null for a null LNAME, but
                                       // Field<int> throws if SEQNO is null.
                                       Location = o.Field<string>("LNAME"),
                                       SalesOrder = o.Field<int>("SEQNO")
                                   }).ToList();
            // Runs one count query per order, so 50 orders cost 51 round trips. COUNT(*) always
            // returns exactly one row, so Rows[0][0] is present.
            foreach (var salesOrderStatistics in salesOsList)
            {
                 query = "SELECT COUNT(*)  FROM tSales WHERE SaleId = @1 AND PickingStatus = '4'";
                 salesOrderStatistics.IsPicked =
                    Convert.ToInt32(_access.GetDataTable(query, _mirror, new object[] {salesOrderStatistics.SalesOrder}).Rows[0][0]) > 0;
            }
            return salesOsList;
        }
    }
}
