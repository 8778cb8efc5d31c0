/*
 * Maps one wave pick line, keyed by WaveLine_GUID, that ties a wave and a sales order line to an
 * item, warehouse, zone, bin and run. It tracks ordered, picked and packed quantities along with
 * pick status and picker.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class X_WavePick_Lines
    {
        [Key]
        public Guid WaveLine_GUID { get; set; }
        public int WaveID { get; set; }	
        public int HDR_SEQNO { get; set; }	
        public int SOLINEID { get; set; }	
        public string ItemCode { get; set; }	
        public string ItemDescription { get; set; }	
        public string WhsAbs { get; set; }	
        public string WhsCode { get; set; }
        public int? ZoneAbs { get; set; }	
        public string ZoneName { get; set; }	
        public int? RunNumber { get; set; }	
        public DateTime? DueDate { get; set; }	
        public int? BinAbs { get; set; }
        /// <summary>
        /// The quantities and most locators are nullable, so a row may lack a bin or counts, and
        /// readers must handle null.
        /// </summary>
        public double? BinQtyOnHand { get; set; }	
        public double? QtyOrdered { get; set; }	
        public double? QtyPicked { get; set; }	
        public double? QtyPacked { get; set; }	
        public string SSCCFullBarCode { get; set; }	
        public string Closed { get; set; }	
        public int? PickStatus { get; set; }	
        public int? WaveLineNum { get; set; }	
        public string IsCreditLine { get; set; }
        public string PickerID {get; set;}	
    }
}
