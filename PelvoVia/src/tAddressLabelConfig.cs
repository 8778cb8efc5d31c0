/*
 * Maps a SaleID key to a single LabelField string, one row per sale.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAddressLabelConfig
    {
        [Key]
        public int SaleID { get; set; }
        public string LabelField { get; set; }
    }
}
