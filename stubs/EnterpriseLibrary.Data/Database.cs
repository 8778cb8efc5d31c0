// Stand-in for Enterprise Library's Data block (Microsoft.Practices.EnterpriseLibrary.Data), which is
// not served. Only the members this project calls: Database/SqlDatabase with GetSqlStringCommand,
// ExecuteDataSet and ExecuteNonQuery. SQL Server is not available here, so each statement runs on
// MariaDB (started with --sql-mode=MSSQL) through MySqlConnector. The caller's SqlParameter objects are
// copied over, and the few T-SQL forms MSSQL mode lacks are rewritten: a [dbo]. prefix, GETDATE() and
// DELETE without FROM.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
        protected Database(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }

        public DbCommand GetSqlStringCommand(string query)
        {
            return new SqlCommand(query);
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            using (MySqlConnection connection = new MySqlConnection(ConnectionString))
            using (MySqlCommand mySqlCommand = ToMySql(command, connection))
            {
                connection.Open();
                DataSet dataSet = new DataSet();
                using (MySqlDataReader reader = mySqlCommand.ExecuteReader())
                {
                    int index = 0;
                    do
                    {
                        DataTable table = new DataTable("Table" + (index++ == 0 ? "" : index.ToString()));
                        table.Load(reader);
                        dataSet.Tables.Add(table);
                    } while (!reader.IsClosed && reader.NextResult());
                }
                return dataSet;
            }
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (MySqlConnection connection = new MySqlConnection(ConnectionString))
            using (MySqlCommand mySqlCommand = ToMySql(command, connection))
            {
                connection.Open();
                return mySqlCommand.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (MySqlConnection connection = new MySqlConnection(ConnectionString))
            using (MySqlCommand mySqlCommand = ToMySql(command, connection))
            {
                connection.Open();
                return mySqlCommand.ExecuteScalar();
            }
        }

        private static MySqlCommand ToMySql(DbCommand command, MySqlConnection connection)
        {
            MySqlCommand result = new MySqlCommand(Translate(command.CommandText), connection);
            foreach (DbParameter parameter in command.Parameters)
            {
                result.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
            }
            return result;
        }

        /// <summary>Rewrites the T-SQL forms that MariaDB's MSSQL mode does not accept.</summary>
        public static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bGETDATE\s*\(\s*\)", "NOW()", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bDELETE\s+(?!FROM\b)", "DELETE FROM ", RegexOptions.IgnoreCase);
            return sql;
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString) : base(connectionString)
        {
        }
    }
}
