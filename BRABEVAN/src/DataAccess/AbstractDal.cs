/*
 * Runs SQL text against SQL Server through Enterprise Library's SqlDatabase, returning either the
 * first result table or the affected row count. Each call builds a new database object from the
 * given connection string and binds the array positionally as @1, @2 and so on. Failures are
 * handled differently: reads return null, while writes print the message to debug output and
 * rethrow it in a new Exception.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Data.SqlClient;
using System.Diagnostics;

namespace BRABEVAN.DataAccess
{
    public abstract class AbstractDal
    {
        protected DataTable GetDataTable(string query, string connectionString, object[] parameters = null)
        {
            try
            {
                Database database = new SqlDatabase(connectionString);
                DbCommand dbCommand = database.GetSqlStringCommand(query);
                for (int i = 1; parameters != null && i <= parameters.Length; i++)
                {
                    // A null element is sent as an empty string here, not DBNull; for {5, null},
                    // @1 is 5 and @2 is "".
                    dbCommand.Parameters.Add(new SqlParameter("@" + i, parameters[i - 1] ?? ""));
                }

                DataSet dataset = database.ExecuteDataSet(dbCommand);
                // Only the first result set is returned; a query that yields no result set leaves
                // Tables empty, the index throws, and the catch turns that into null.
                return dataset.Tables[0];
            }
            catch (Exception)
            {
                // Any failure, including a bad connection string or SQL error, comes back as null,
                // so callers cannot tell an error from a missing table except by checking for
                // null.
                return null;
            }
        }
        public int ExecuteNonQuery(string query, string connectionString, object[] parameters = null)
        {
            try
            {
                Database database = new SqlDatabase(connectionString);
                DbCommand dbCommand = database.GetSqlStringCommand(query);


                if (parameters != null)
                {
                    // Parameters are named by 1-based position, so the SQL must use @1, @2 and so
                    // on; a null element is sent as DBNull, so the column is stored as NULL.
                    for (int i = 1; i <= parameters.Length; i++)
                    {
                        dbCommand.Parameters.Add(new SqlParameter("@" + i, parameters[i - 1] ?? DBNull.Value));
                    }
                }

                return database.ExecuteNonQuery(dbCommand);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                // Only the message text is carried into the new exception.
                throw new Exception(e.Message);
            }
        }
    }
}
