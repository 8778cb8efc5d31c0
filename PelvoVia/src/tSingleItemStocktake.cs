/*
 * Records a count change for one item at one location, keyed by StocktakeID. DeltaCount, both
 * dates and Posted are nullable, so each may be absent on a row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSingleItemStocktake
    {
        [Key]
        public int StocktakeID { set; get; }
        public int LocationID { set; get; }
        public int Supplier { set; get; }
        public int ItemID { set; get; }
        public string ItemNumber { set; get; }
        public int? DeltaCount { set; get; }
        public DateTime? DateCreated { set; get; }
        public string Operator { set; get; }
        public DateTime? DatePosted { set; get; }
        public bool? Posted { set; get; }
    }
}
