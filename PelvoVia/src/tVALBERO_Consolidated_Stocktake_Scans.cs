/*
 * Holds one stocktake scan per ScanID Guid, so repeat scans of an item stay separate rows. Each
 * scan carries stocktake and section ids as text, item id and number, and a decimal count with its
 * time. It also has optional location, colour, size, batch or serial number, expiry, sequence and
 * bin values.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_Consolidated_Stocktake_Scans
    {
        [Key]
        public System.Guid ScanID { get; set; }
        public string StocktakeID { get; set; }
        public string SectionID { get; set; }
        public int ItemID { get; set; }
        public string ItemNumber { get; set; }
        public decimal ItemCount { get; set; }
        public System.DateTime CountDateTime { get; set; }
        public Nullable<bool> InHOSystem { get; set; }
        public Nullable<int> LOCNO { get; set; }
        public string ITEMCOLOUR { get; set; }
        public string ITEMSIZE { get; set; }
        public string Batch_Serial_No { get; set; }
        public Nullable<System.DateTime> Expiry_Date { get; set; }
        public Nullable<int> SEQNO { get; set; }
        public Nullable<int> BinID { get; set; }
        public string LOCATION { get; set; }
    }
}
