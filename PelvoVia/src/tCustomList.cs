/*
 * Maps one custom list entry, keyed by CustomListID, with its type, short number, name, text and a
 * ChangeControl string.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tCustomList
    {
        [Key]
        public int CustomListID { get; set; }

        public string CustomListType { get; set; }
        public string CustomListText { get; set; }
        public short CustomListNumber { get; set; }
        public string CustomListName { get; set; }
        public string ChangeControl { get; set; }
    }
}
