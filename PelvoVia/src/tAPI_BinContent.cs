/*
 * Per-bin stock row keyed by DocEntry, with item code, warehouse code, a required BinAbs and
 * optional on-hand and available quantities.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_BinContent
    {
        [Key]
        public int DocEntry { get; set; }
        public string ItemCode { get; set; }
        public string WHSCode { get; set; }
        public int BinAbs { get; set; }
        public Nullable<decimal> QOH { get; set; }
        public Nullable<decimal> QtyAvailable { get; set; }
    }
}
