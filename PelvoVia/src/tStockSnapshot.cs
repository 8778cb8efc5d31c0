/*
 * Holds one row per ItemID, the key, with the item's names, on-hand quantity and value, quantities
 * on order for sale and purchase, and its account ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tStockSnapshot
    {
        [Key]
        public int ItemID { set; get; }
        public string ItemName { set; get; }
        public string ItemNumber { set; get; }
        public string ItemDescription { set; get; }
        public double QuantityOnHand { set; get; }
        public double ValueOnHand { set; get; }
        public double SellOnOrder { set; get; }
        public double PurchaseOnOrder { set; get; }
        public int IncomeAccountID { set; get; }
        public int ExpenseAccountID { set; get; }
        public int InventoryAccountID { set; get; }
        /// <summary>
        /// CountAppliedToMYOB is a non-nullable bool, so a new instance starts as false.
        /// </summary>
        public bool CountAppliedToMYOB { set; get; }
    }
}
