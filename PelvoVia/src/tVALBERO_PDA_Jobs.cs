/*
 * Holds one stock line of a job per JobID Guid. It carries stock code and quantity, batch or
 * serial and expiry, location and bin, status, task and staff, sequence, scanned quantity and an
 * invoice flag. It also has up to three barcodes, each with its own multiplier, and kit details.
 * JobHeaderID links it to tVALBERO_PDA_JobHeader and may be null.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_PDA_Jobs
    {
        [Key]
        public System.Guid JobID { get; set; }
        public Nullable<int> JobNO { get; set; }
        public string JobCode { get; set; }
        public string StockCode { get; set; }
        /// <summary>
        /// Quantity and QtyScanned are separate decimal? values, and nothing here keeps them in
        /// step.
        /// </summary>
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<System.DateTime> DateInserted { get; set; }
        public string Batch_Serial_No { get; set; }
        public Nullable<System.DateTime> Expiry_Date { get; set; }
        public Nullable<int> LocationID { get; set; }
        public Nullable<int> LocationBinID { get; set; }
        public string Status { get; set; }
        public Nullable<int> JobTaskID { get; set; }
        public Nullable<int> StaffNo { get; set; }
        public Nullable<long> SYSUNIQUEID_JOB_TASK_RESOURCES { get; set; }
        public Nullable<System.Guid> JobHeaderID { get; set; }
        public Nullable<long> SeqNo { get; set; }
        public Nullable<decimal> QtyScanned { get; set; }
        public Nullable<bool> ScannedtoInvoice { get; set; }
        public string BarCode1 { get; set; }
        public string BarCode2 { get; set; }
        public string BarCode3 { get; set; }
        /// <summary>
        /// Each multiplier is short? and matches by the number in its name with a barcode, so
        /// X_VALBERO_Barcode2Multiplier goes with BarCode2.
        /// </summary>
        public Nullable<short> X_VALBERO_Barcode1Multiplier { get; set; }
        public Nullable<short> X_VALBERO_Barcode2Multiplier { get; set; }
        public Nullable<short> X_VALBERO_Barcode3Multiplier { get; set; }
        public Nullable<long> LineType { get; set; }
        public Nullable<long> KitSeqno { get; set; }
        public string KitCode { get; set; }
        /// <summary>
        /// NewLineFromPDA is bool?, so null is neither true nor false.
        /// </summary>
        public Nullable<bool> NewLineFromPDA { get; set; }
    }
}
