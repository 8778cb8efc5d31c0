/*
 * Each scan is its own row, keyed by a Guid ScanID, so one item can be scanned many times in one
 * stocktake. This differs from tStockTakeCount, whose key is StockTakeName plus ItemID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tStockTakeCountfromPDA
    {
        [Key]
        public Guid ScanID { set; get; }
        public string StockTakeName { set; get; }
        public int ItemID { set; get; }
        public string ItemLocation { set; get; }
        public string ItemNumber { set; get; }
        public decimal ItemCount { set; get; }
        public DateTime CountDateTime { set; get; }
        public string BarCode { set; get; }
        /// <summary>
        /// Processed is bool?, so null is a third state beside true and false.
        /// </summary>
        public bool? Processed { set; get; }
    }
}
