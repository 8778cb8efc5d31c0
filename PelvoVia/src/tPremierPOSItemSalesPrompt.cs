/*
 * Entity row holding one sales prompt text per item, keyed by ItemID.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierPOSItemSalesPrompt
    {
        [Key]
        public int            ItemID        { get; set; }
        public string         SalesPrompt    { get; set; }
    }
}
