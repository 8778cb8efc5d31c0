/*
 * Batch and serial row keyed by ItemID alone, with item code, tracking flags held as strings,
 * serial and batch values, warehouse code, optional bin, expiry and quantities, and three Extra
 * text fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_BatchSerials
    {
        [Key]
        public int ItemID { get; set; }
        public string ItemCode { get; set; }
        public string SerialTracked { get; set; }
        public string BatchTracked { get; set; }
        public string Serial { get; set; }
        public string Batch { get; set; }
        public string WHSCode { get; set; }
        /// <summary>
        /// BinAbs is nullable here but the int key of tAPI_BinLocations, so a null value points to
        /// no bin.
        /// </summary>
        public Nullable<int> BinAbs { get; set; }
        public Nullable<System.DateTime> Expiry { get; set; }
        public Nullable<decimal> QOH { get; set; }
        public Nullable<decimal> QtyAvailable { get; set; }
        public string Extra_1 { get; set; }
        public string Extra_2 { get; set; }
        public string Extra_3 { get; set; }
    }
}
