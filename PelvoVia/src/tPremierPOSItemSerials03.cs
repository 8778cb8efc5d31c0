using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Same shape as tPremierPOSItemSerial, keyed on SaleID and SaleLineID.
    /// </summary>
    public class tPremierPOSItemSerials03
    {
        [Key, Column(Order = 0)]
        public int SaleID { get; set; }
        [Key, Column(Order = 1)]
        public int SaleLineID { get; set; }
        public string SerialNumber1 { get; set; }
        public string SerialNumber2 { get; set; }
    }
}
