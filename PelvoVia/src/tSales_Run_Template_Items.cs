using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSales_Run_Template_Items
    {
        /// <summary>
        /// RunNo, CustomerID and ItemID together are the key, so there is one row per item of a
        /// customer on a run.
        /// </summary>
        [Key, Column(Order = 1)]
        public int CustomerID { set; get; }
        [Key, Column(Order = 0)]
        public string RunNo { set; get; }
        public int SaleID { set; get; }
        [Key, Column(Order = 2)]
        public int ItemID { set; get; }
        public decimal Quantity { set; get; }
    }
}
