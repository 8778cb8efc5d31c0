using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on SaleID alone, so lines within a sale share the key.
    /// </summary>
    public class tPremierPOSItemSerial
    {
        [Key]
        public int     SaleID       { get; set; }
        public int     SaleLineID   { get; set; }
        /// <summary>
        /// Two serial numbers per line, both strings.
        /// </summary>
        public string  SerialNumber1 { get; set; }
        public string  SerialNumber2 { get; set; }
    }
}
