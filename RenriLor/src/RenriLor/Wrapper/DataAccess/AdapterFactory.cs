using System.Data;

namespace RenriLor.Wrapper.DataAccess
{
    /// <summary>
    /// Static shortcuts to DataAccessAbs; the arguments bind in order to @1, @2 and so on.
    /// </summary>
    public static class AdapterFactory
    {
        public static DataTable GetDataTable(string sql, string connectionString, params object[] args)
        {
            return new DataAccessAbs().GetDataTable(sql, connectionString, args);
        }

        public static int ExecuteNonQuery(string sql, string connectionString, params object[] args)
        {
            return new DataAccessAbs().ExecuteNonQuery(sql, connectionString, args);
        }
    }
}
