using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on ReceiptID alone, so one receipt maps to one key here even with ChargeID present.
    /// </summary>
    public class tOverseasReceiptCharge
    {
        [Key]
        public int ReceiptID        { get; set; }
        public int ChargeID         { get; set; }
        /// <summary>
        /// A double, unlike the decimal amounts elsewhere, so rounding differs.
        /// </summary>
        public double ChargeAmount  { get; set; }
    }
}
