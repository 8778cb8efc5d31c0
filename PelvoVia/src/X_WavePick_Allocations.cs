/*
 * Maps one bin allocation of an item quantity to a wave line, keyed by its own GUID; SOLINEID is a
 * string here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class X_WavePick_Allocations
    {
        [Key]
        public Guid WaveAllocation_Guid { get; set; }
        public Guid WaveLine_Guid { get; set; }
        public int WaveID { get; set; }	
        public string ItemCode { get; set; }	
        public int BinAbs { get; set; }	
        public decimal Qty { get; set; }  
        public string SOLINEID { get; set; }   
    }
}
