/*
 * Maps an on-order total and an ETA string per item, keyed by ItemID alone, so each item has one
 * row.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class vOnOrderbyETAbyItemID
    {
        public string ETA { get; set; }
        [Key]
        public int ItemID { get; set; }
        public string ItemNumber { get; set; }
        public Double? TotQtyOnOrder { get; set; }
    }
}
