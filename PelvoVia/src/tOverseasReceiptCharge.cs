using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on ReceiptID and ChargeID, so each charge of a receipt has its own key.
    /// </summary>
    public class tOverseasReceiptCharge
    {
        [Key, Column(Order = 0)]
        public int ReceiptID        { get; set; }
        [Key, Column(Order = 1)]
        public int ChargeID         { get; set; }
        /// <summary>
        /// A double, unlike the decimal amounts elsewhere, so rounding differs.
        /// </summary>
        public double ChargeAmount  { get; set; }
    }
}
