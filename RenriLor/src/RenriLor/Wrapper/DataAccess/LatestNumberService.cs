/*
 * Keeps one decimal counter per type and subtype pair in the latest number table. Reading a pair
 * that has no row creates that row at zero. ReadAndUpdateLatestNumber hands out the current value
 * and stores the value plus one.
 */
using System;
using System.Linq;

namespace RenriLor.Wrapper.DataAccess
{
    public class LatestNumberService : IDaoAbs<Object>
    {
        public LatestNumberService(string connStr) : base(connStr) { }

        public decimal ReadLatestNumber(string type, string subtype)
        {
            string sql1 = @"select LatestNumber from tLatestNumbers WHERE LatestNumberType = @1 AND LatestNumberSubType = @2";

            var retVal = DataAccess.AdapterFactory.GetDataTable(sql1, _connectionString, type, subtype);

            if (retVal.Rows.Count == 0)
            {
                // The first column gets a fixed literal and the counter starts at 0, so the first
                // caller for a new pair receives 0.
                sql1 = @"INSERT INTO tLatestNumbers VALUES('VALBERO', @1, @2, 0)";
                DataAccess.AdapterFactory.ExecuteNonQuery(sql1, _connectionString, type, subtype);

                return 0.0m;
            }
            else
            {
                // The cast assumes the column comes back as a decimal, so any other column type
                // throws here.
                return (decimal)retVal.Rows[0].ItemArray[0];
            }
        }

        public void UpdateLatestNumber(string type, string subtype, decimal newVal)
        {
            string sql1 = @"UPDATE  tLatestNumbers SET LatestNumber  = @3  WHERE  LatestNumberType = @1 AND LatestNumberSubType = @2";

            DataAccess.AdapterFactory.ExecuteNonQuery(sql1, _connectionString, type, subtype, newVal);
        }

        /// <summary>
        /// Example: if 41 is stored, 41 is returned and 42 is written. If there is no row, one is
        /// inserted at 0, 0 is returned and 1 is written.
        /// </summary>
        public decimal ReadAndUpdateLatestNumber(string type, string subtype)
        {
            var val = ReadLatestNumber(type, subtype);
            UpdateLatestNumber(type, subtype, val + 1);
            return val;
        }
    }
}
