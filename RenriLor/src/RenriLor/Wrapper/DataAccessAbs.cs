/*
 * Runs one SQL statement per call against SQL Server, returning either the affected row count or
 * the first result table, with positional arguments turned into named parameters.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace RenriLor.Wrapper
{
    /// <summary>
    /// Runs SQL through Enterprise Library's Database, as BRABEVAN.DataAccess.AbstractDal does.
    /// Parameters bind by position to @1, @2 and so on; a null element is sent as DBNull.
    /// </summary>
    public class DataAccessAbs
    {
        public int ExecuteNonQuery(string sql, string connectionString, object[] parameters = null)
        {
            Database database = new SqlDatabase(connectionString);
            return database.ExecuteNonQuery(CreateCommand(database, sql, parameters));
        }

        public DataTable GetDataTable(string sql, string connectionString, object[] parameters = null)
        {
            Database database = new SqlDatabase(connectionString);
            // Only the first result table is kept; SQL returning no result set leaves Tables
            // empty, and indexing it throws.
            return database.ExecuteDataSet(CreateCommand(database, sql, parameters)).Tables[0];
        }

        private static DbCommand CreateCommand(Database database, string sql, object[] parameters)
        {
            DbCommand command = database.GetSqlStringCommand(sql);
            if (parameters != null)
            {
                for (int i = 1; i <= parameters.Length; i++)
                {
                    // The name is built from the 1-based index, so arguments ("A", 7) become @1 =
                    // "A" and @2 = 7, and the SQL text must use those same names.
                    command.Parameters.Add(new SqlParameter("@" + i, parameters[i - 1] ?? DBNull.Value));
                }
            }
            return command;
        }
    }
}
