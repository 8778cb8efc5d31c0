/*
 * Pairs a widget type ID with its name.
 */
namespace PelvoVia
{
    public class WidgetType
    {
        public int WidgetTypeId { get; set; }
        public string WidgetTypeName { get; set; }
    }
}
