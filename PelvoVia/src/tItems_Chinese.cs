/*
 * Pairs each ItemID, its key, with an ItemName, ItemNameInChinese and ItemNumber held as plain
 * strings.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tItems_Chinese
    {

        [Key]
        public int ItemID { get; set; }
        public string ItemName { get; set; }
        public string ItemNameInChinese { get; set; }
        public string ItemNumber { get; set; }
    }
}
