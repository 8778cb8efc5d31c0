using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSPremierPOSItemQtyLocation
    {
        /// <summary>
        /// SaleID with the line, location or tender is the key in the three classes below. A sale
        /// with two lines, serials or tenders is stored as two rows.
        /// </summary>
        [Key, Column(Order = 0)]
        public int SaleID { set; get; }
        [Key, Column(Order = 1)]
        public int SaleLineID { set; get; }
        [Key, Column(Order = 2)]
        public int ILocID { set; get; }
        public double Quantity { set; get; }
        /// <summary>
        /// Multiplier is decimal while Quantity is double, so multiplying them needs an explicit
        /// cast.
        /// </summary>
        public decimal Multiplier { set; get; }
    }
}
