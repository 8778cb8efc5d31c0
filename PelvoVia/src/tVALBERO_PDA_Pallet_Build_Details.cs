/*
 * Maps one pallet build line as a row with a Guid identity, holding the pallet, stock code,
 * quantity built, batch or serial number, optional expiry, status, check and audit fields, and
 * insert and modify timestamps.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_PDA_Pallet_Build_Details
    {
        /// <summary>
        /// The Guid alone is the key; Pallet_ID and the short line number are ordinary columns.
        /// </summary>
        [Key]
        public System.Guid PalletBuild_ID { get; set; }
        public long Pallet_ID { get; set; }
        public string Pallet_Type { get; set; }
        public short PalletBuild_LineNumber { get; set; }
        public string StockCode { get; set; }
        public decimal QtyBuilt { get; set; }
        public string Batch_Serial_No { get; set; }
        public Nullable<System.DateTime> Expiry_Date { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Checked is text here but a nullable bool on tVALBERO_PDA_PalletAllocationPO.
        /// </summary>
        public string Checked { get; set; }
        public Nullable<long> LocationIDChecked { get; set; }
        public Nullable<long> LocationID { get; set; }
        public Nullable<decimal> QtyAudited { get; set; }
        public System.DateTime DateInserted { get; set; }
        public System.DateTime DateModified { get; set; }
    }
}
