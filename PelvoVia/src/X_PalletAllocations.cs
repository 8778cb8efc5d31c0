/*
 * Maps one pallet allocation row, keyed by PickHeaderGUID, that links a wave, header and sales
 * order line to an item quantity, SSCCFullBarCode, closed state and invoiced flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class X_PalletAllocations
    {
        [Key]
        public Guid PickHeaderGUID { get; set; }
        public int WaveID { get; set; }	
        public int HDR_SEQNO { get; set; }
        public int SOLINEID { get; set; }	
        public string ItemCode { get; set; }	
        public double? Qty { get; set; }	
        public string SSCCFullBarCode { get; set; }	
        public string Closed { get; set; }	
        public bool PalletInvoiced { get; set; }	
        public Guid? PickHeaderUpdGUID { get; set; }
    }
}
