/*
 * Links one named parameter to a widget by WidgetId, with its prompt, its integer data type and
 * the text form of that type, a value, a row ID and an add flag. Name, Prompt and Datatype are
 * marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class WidgetParameterAssociation
    {
        public int WidgetParameterAssociationId { get; set; }
        public int WidgetId { get; set; }
        [Required(ErrorMessage = "required")]
        public string Name { get; set; }
        [Required(ErrorMessage = "required")]
        public string Prompt { get; set; }
        [Required(ErrorMessage = "required")]
        public int Datatype { get; set; }
        public string DatatypeString { get; set; }
        public bool IsAdd { get; set; }
        public int RowId { get; set; }
        public string ConnectionString { get; set; }
        public string Value { get; set; }
        public string ParamString { get; set; }
    }
}
