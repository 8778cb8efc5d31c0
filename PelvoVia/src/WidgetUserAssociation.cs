/*
 * Assigns a widget to a user, with a priority, a column number and a connection string.
 */
namespace PelvoVia
{
    public class WidgetUserAssociation
    {
        public int WidgetUserAssociationId { get; set; }
        public long UserId { get; set; }
        public int WidgetId { get; set; }
        public int Priority { get; set; }
        public string ConnectionString { get; set; }
        public int ColumnNumber { get; set; }
    }
}
