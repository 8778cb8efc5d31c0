/*
 * Holds one delivery detail line, keyed by the Guid POD_Delivery_Details_GUID. It can point to a
 * tVALBERO_POD_Details_Header through the nullable POD_GUID_ID. It records on and off state in
 * five matching pairs: a scanned flag, a scan time, a scanned quantity, a processed flag and a
 * status string for each direction.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_POD_Delivery_Details
    {
        [Key]
        public System.Guid POD_Delivery_Details_GUID { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// ACCNO is a plain int while HDR_SEQNO and LINE_SEQNO are nullable, so only ACCNO of these
        /// three is never null.
        /// </summary>
        public int ACCNO { get; set; }
        public string INVNO { get; set; }
        public Nullable<int> HDR_SEQNO { get; set; }
        public string STOCKCODE { get; set; }
        public string DESCRIPTION { get; set; }
        /// <summary>
        /// QUANTITY is a nullable double, while the scanned quantities below are nullable shorts,
        /// so comparing them needs a conversion.
        /// </summary>
        public Nullable<double> QUANTITY { get; set; }
        public Nullable<System.DateTime> TRANSDATE { get; set; }
        public string REF1 { get; set; }
        public string REF2 { get; set; }
        public string NAME { get; set; }
        public string DELIVADDR1 { get; set; }
        public string DELIVADDR2 { get; set; }
        public string DELIVADDR3 { get; set; }
        public string DELIVADDR4 { get; set; }
        public string DELIVADDR5 { get; set; }
        public string DELIVADDR6 { get; set; }
        public string ACCS_Name { get; set; }
        public string ADDRESS1 { get; set; }
        public string ADDRESS2 { get; set; }
        public string ADDRESS3 { get; set; }
        public string ADDRESS4 { get; set; }
        public string ADDRESS5 { get; set; }
        public string PHONE { get; set; }
        public string FAX { get; set; }
        public string EMAIL { get; set; }
        public Nullable<double> CREDLIMIT { get; set; }
        /// <summary>
        /// These are nullable bools, so each flag may be true, false or null, and a check for false
        /// does not match null.
        /// </summary>
        public Nullable<bool> ScannedOn { get; set; }
        public Nullable<bool> ScannedOff { get; set; }
        public Nullable<System.DateTime> TimeScannedOn { get; set; }
        public Nullable<System.DateTime> TimeScannedOff { get; set; }
        /// <summary>
        /// These are nullable shorts, so scanned quantities must lie between -32768 and 32767.
        /// </summary>
        public Nullable<short> QtyScannedOn { get; set; }
        public Nullable<short> QtyScannedOff { get; set; }
        public string BARCODE1 { get; set; }
        public string BARCODE2 { get; set; }
        public string BARCODE3 { get; set; }
        /// <summary>
        /// SEQNO and the three X_RUN fields are plain ints, so they read 0 when not set.
        /// </summary>
        public int SEQNO { get; set; }
        public int X_RUNNUMBER { get; set; }
        public int X_RUNCYCLE { get; set; }
        public int X_RUNSEQUENCE { get; set; }
        public Nullable<bool> ProcessedOn { get; set; }
        public Nullable<bool> ProcessedOff { get; set; }
        /// <summary>
        /// Nullable link to tVALBERO_POD_Details_Header; null means the line is not yet tied to a
        /// header.
        /// </summary>
        public Nullable<System.Guid> POD_GUID_ID { get; set; }
        /// <summary>
        /// LocationTo and LocationFrom are strings, not ints like the LocNo fields on the sale
        /// classes.
        /// </summary>
        public string LocationTo { get; set; }
        public string LocationFrom { get; set; }
        public string StatusOn { get; set; }
        public string StatusOff { get; set; }
        public Nullable<int> LINE_SEQNO { get; set; }
    }
}
