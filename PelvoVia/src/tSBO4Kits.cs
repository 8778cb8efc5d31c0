using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSBO4Kits
    {
        /// <summary>
        /// KitHeaderGuid and ComponentGuid together are the key, so a kit header holds one row per
        /// component. Qty is required, while QtyTaken may be null.
        /// </summary>
        [Key, Column(Order = 0)]
        public Guid KitHeaderGuid { set; get; }
        [Key, Column(Order = 1)]
        public Guid ComponentGuid { set; get; }
        public string KitName { set; get; }
        public string Description { set; get; }
        public string Barcode { set; get; }
        public string Active { set; get; }
        public string ItemCode { set; get; }
        public decimal Qty { set; get; }
        public decimal? QtyTaken { set; get; }
        public string IsKit { set; get; }
        public string BatchSerial { set; get; }
        public string FullBarcode { set; get; }
        public decimal? Weight { set; get; }
        public string BinAbs { set; get; }
        public string Extra_2 { set; get; }
        public DateTime? ExpDate { set; get; }
        public DateTime DateInserted { set; get; }
    }
}
