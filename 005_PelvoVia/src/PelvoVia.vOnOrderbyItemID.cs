using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class vOnOrderbyItemID
    {
        /// <summary>
        /// Only ItemID is the key; PurchaseID and PurchaseNumber are not part of it.
        /// </summary>
        [Key]
        public int ItemID { get; set; }
        public string Description { get; set; }
        public Double? TotQtyOnOrder { get; set; }
        public string ItemNumber { get; set; }
        public int PurchaseID { get; set; }
        public string PurchaseNumber { get; set; }
    }
}
