/*
 * Maps the batch and serial details picked for a wave line: item, batch, serial, expiry, bin and
 * picked and packed quantities. The key is WaveLine_GUID, so each wave line has at most one row.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class X_Wave_SnB
    {
        [Key]
        public Guid WaveLine_GUID { get; set; }
        public int WaveID { get; set; }	
        public int HDR_SEQNO { get; set; }	
        public int SOLINEID { get; set; }	
        public int LineNum { get; set; }
        public string ItemCode { get; set; }	
        public string Batch { get; set; }	
        public string Serial { get; set; }	
        /// <summary>
        /// ExpDate is a string, so any date parsing is left to the reader.
        /// </summary>
        public string ExpDate { get; set; }	
        public decimal? QtyPicked { get; set; }	
        public decimal? QtyPacked { get; set; }	
        public int BinAbs { get; set; }	
        public int WaveLineNum { get; set; }	
    }
}
