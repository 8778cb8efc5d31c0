using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on SaleID and SaleLineID, so each line within a sale has its own key.
    /// </summary>
    public class tPremierPOSItemSerial
    {
        [Key, Column(Order = 0)]
        public int     SaleID       { get; set; }
        [Key, Column(Order = 1)]
        public int     SaleLineID   { get; set; }
        /// <summary>
        /// Two serial numbers per line, both strings.
        /// </summary>
        public string  SerialNumber1 { get; set; }
        public string  SerialNumber2 { get; set; }
    }
}
