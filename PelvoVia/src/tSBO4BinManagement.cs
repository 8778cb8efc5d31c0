using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSBO4BinManagement
    {
        /// <summary>
        /// PickID, PickLineNum and LineNum together are the key, so they tell rows apart. BinAbs
        /// is a string here, an int in tSBO4Stocktake and an int? in tStock_Movements, so copying
        /// between them needs conversion.
        /// </summary>
        [Key, Column(Order = 0)]
        public int PickID { set; get; }
        [Key, Column(Order = 1)]
        public int PickLineNum { set; get; }
        [Key, Column(Order = 2)]
        public int LineNum { set; get; }
        public string ItemCode { set; get; }
        public string Description { set; get; }
        public string BatchTracked { set; get; }
        public string Batch { set; get; }
        public string SerialTracked { set; get; }
        public string Serial { set; get; }
        public DateTime? ExpDate { set; get; }
        public string BinAbs { set; get; }
        public string BinCode { set; get; }
        public decimal? Qty { set; get; }
        public string SalesID { set; get; }
        public string RunNo { set; get; }

    }
}
