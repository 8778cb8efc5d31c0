using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Same shape as tPremierPOSItemSerial, keyed on SaleID.
    /// </summary>
    public class tPremierPOSItemSerials03
    {
        [Key]
        public int SaleID { get; set; }
        public int SaleLineID { get; set; }
        public string SerialNumber1 { get; set; }
        public string SerialNumber2 { get; set; }
    }
}
