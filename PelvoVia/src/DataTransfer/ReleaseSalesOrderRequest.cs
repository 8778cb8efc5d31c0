using System.Collections.Generic;

namespace PelvoVia.DataTransfer
{
    /// <summary>
    /// Request wrapper containing the parameters required to release sales orders.
    /// </summary>
    public class ReleaseSalesOrderRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReleaseSalesOrderRequest"/> class.
        /// </summary>
        /// <param name="connection">Connection string.</param>
        /// <param name="view">Current view filters.</param>
        /// <param name="ids">Selected identifiers to release.</param>
        public ReleaseSalesOrderRequest(string connection, PickPackManagerViewDTO view, List<string> ids)
        {
            // Since this is the only constructor, the type has no parameterless constructor, so
            // anything that builds it has to pass all three values.
            connectionString = connection;
            this.view = view;
            // The caller's list is stored by reference, so later edits to it show through this
            // request.
            this.ids = ids;
        }

        public string connectionString { get; set; }
        public PickPackManagerViewDTO view { get; set; }
        public List<string> ids { get; set; }
    }
}
