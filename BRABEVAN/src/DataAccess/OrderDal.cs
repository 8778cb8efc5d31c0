/*
 * Forwards caller-built SQL and a connection string to AbstractDal, using GetDataTable for reads
 * and ExecuteNonQuery for writes. The void methods discard the affected row count, so a statement
 * that touches zero rows looks the same as one that succeeds. Only InsertOrderLine and
 * GetOrderDetails pass a parameter array; every other method runs its text unparameterized, so any
 * values must already be in the string. Read methods return null on failure, while write methods
 * let the exception from ExecuteNonQuery propagate.
 */
using System.Linq;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using log4net;

namespace BRABEVAN.DataAccess
{
    public class OrderDal : AbstractDal
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// move from cache database to Order database, inserting into tSBO4_Order
        /// </summary>
        public void InsertOrder(string query, string connectionString)
        {
            // The whole insert is in the query text; no parameters are bound.
            ExecuteNonQuery(query, connectionString);
        }
        public void InsertOrderLine(string query, string connectionString, object[] parameters=null)
        {
            // Null entries in parameters are sent as DBNull and bound as @1, @2 in order.
            ExecuteNonQuery(query, connectionString, parameters);
        }
        /// <summary>
        /// move from cache database to Order database, inserting into tSBO4_Template
        /// </summary>
        public void InsertOrderTemplate(string query, string connectionString)
        {
            ExecuteNonQuery(query, connectionString);
        }
        /// <summary>
        /// move from cache database to Order database, inserting into tSBO4_TemplateLine
        /// </summary>
        public void InsertOrderLineTemplate(string query, string connectionString)
        {
            ExecuteNonQuery(query, connectionString);
        }
        /// <summary>
        /// move from cache database to Order database, inserting into tSBO4_Request
        /// </summary>
        public void InsertOrderToRequestQ(string query, string connectionString)
        {
            ExecuteNonQuery(query, connectionString);
        }
        public DataTable GetOrderDetails(string query, string connectionString, object[] parameters = null)
        {
            // Unlike InsertOrderLine, null entries here reach the database as empty strings,
            // because GetDataTable maps null to "".
            return GetDataTable(query, connectionString, parameters);
        }
        public void DeleteOrderLines(string query, string connectionString)
        {
            // The rows to delete must be named in the query text, since no parameters are passed.
            ExecuteNonQuery(query, connectionString);
        }
        public void UpdateOrder(string query, string connectionString)
        {
            ExecuteNonQuery(query, connectionString);
        }
        public DataTable GetAllTemplatesByCustomerId(string query, string connectionString)
        {
            return GetDataTable(query, connectionString);
        }
        public DataTable CheckTemplateNameExists(string query, string connectionString)
        {
            // Existence is not decided here; the caller gets the table, or null on error, and must
            // check its rows itself.
            return GetDataTable(query, connectionString);
        }
        public void DeleteTemplate(string query, string connectionString)
        {
            ExecuteNonQuery(query, connectionString);
        }
        public DataTable GetAllCustomers(string query, string connectionstring)
        {
            return GetDataTable(query, connectionstring);
        }
        public DataTable GetAllWidgetConfigurations(string query, string connectionString)
        {
            return GetDataTable(query, connectionString);
        }
        public DataTable GetWidgetConfigurations(string query, string connectionString)
        {
            return GetDataTable(query, connectionString);
        }
        public void InsertWidgetConfigurations(string query, string connectionString)
        {
            // Exceptions from the insert propagate to the caller instead of being turned into a
            // return value.
            ExecuteNonQuery(query, connectionString);
        }
        public void UpdateWidgetConfigurations(string query, string connectionString)
        {
            ExecuteNonQuery(query, connectionString);
        }
        public DataTable GetAllWidgetTypes(string query, string connectionString)
        {
            return GetDataTable(query, connectionString);
        }
    }
}
