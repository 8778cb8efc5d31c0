/*
 * Maps one signature row per transaction. It is keyed by the same four values as the header, so a
 * transaction holds at most one signature row.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class tREMOTETransSignature
    {
        [Key, Column(Order = 0)]
        public string Company_ID { get; set; }
        [Key, Column(Order = 1)]
        public string StoreCode { get; set; }
        [Key, Column(Order = 2)]
        public System.DateTime PostingDate { get; set; }
        [Key, Column(Order = 3)]
        public string TransID { get; set; }
        public System.DateTime TransDate { get; set; }
        public string SigFileName { get; set; }
        /// <summary>
        /// SigContents is a string, so any binary content has to be stored as text. SigFileName is
        /// kept beside it.
        /// </summary>
        public string SigContents { get; set; }
        public string Sent2Host { get; set; }
        public Nullable<System.DateTime> Sent2HostDateTime { get; set; }
    }
}
