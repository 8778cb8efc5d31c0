using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class vOnOrderbyItemID
    {
        /// <summary>
        /// ItemID and PurchaseID together are the key, so an item on two purchases is two rows.
        /// </summary>
        [Key, Column(Order = 0)]
        public int ItemID { get; set; }
        public string Description { get; set; }
        public Double? TotQtyOnOrder { get; set; }
        public string ItemNumber { get; set; }
        [Key, Column(Order = 1)]
        public int PurchaseID { get; set; }
        public string PurchaseNumber { get; set; }
    }
}
