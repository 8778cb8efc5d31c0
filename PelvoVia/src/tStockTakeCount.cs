using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tStockTakeCount
    {
        [Key, Column(Order = 0)]
        public string StockTakeName { set; get; }
        /// <summary>
        /// StockTakeName is the first part of the key. With ItemID it identifies a row, so one
        /// item counted in two stocktakes is two separate rows.
        /// </summary>
        [Key, Column(Order = 1)]
        public int ItemID { set; get; }
        public string ItemLocation { set; get; }
        public string ItemName { set; get; }
        public string ItemNumber { set; get; }
        public decimal ItemCount { set; get; }
        public DateTime CountDateTime { set; get; }
        public int? ItemSupplierID { set; get; }
        public bool? InMYOB { set; get; }
        public string BarCode { set; get; }
    }
}
