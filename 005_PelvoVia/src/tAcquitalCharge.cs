using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// One extra charge on a receipt, keyed by ReceiptID alone.
    /// </summary>
    public class tAcquitalCharge
    {
        [Key]
        public int ReceiptID { get; set; }
        public int ChargeID { get; set; }
        public double ChargeAmount { get; set; }
    }
}
