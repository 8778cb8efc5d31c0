/*
 * Keeps per-item stock figures keyed by ItemID, so there is one row per item. Quantities are long,
 * the difference is double, and SaleID may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tScratchFile
    {
        [Key]
        public int ItemID { set; get; }
        public long QuantityOnHand { set; get; }
        public long QuantityOnOrder { set; get; }
        public double FinalQtyDiff { set; get; }
        public bool? IsComponent { set; get; }
        public int? SaleID { set; get; }


    }
}
