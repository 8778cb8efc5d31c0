using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// One extra charge on a receipt, keyed by ReceiptID and ChargeID.
    /// </summary>
    public class tAcquitalCharge
    {
        [Key, Column(Order = 0)]
        public int ReceiptID { get; set; }
        [Key, Column(Order = 1)]
        public int ChargeID { get; set; }
        public double ChargeAmount { get; set; }
    }
}
