/*
 * Maps one tender line per transaction. Its key is the four transaction key values plus TenderLine
 * at order 4, so a transaction with two tender lines is stored as two rows.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class tREMOTETransSaleTender
    {
        [Key, Column(Order = 0)]
        public string Company_ID { get; set; }
        [Key, Column(Order = 1)]
        public string StoreCode { get; set; }
        [Key, Column(Order = 2)]
        public System.DateTime PostingDate { get; set; }
        [Key, Column(Order = 3)]
        public string TransID { get; set; }
        [Key, Column(Order = 4)]
        public int TenderLine { get; set; }
        public string TenderType { get; set; }
        /// <summary>
        /// TenderAmount is required, while ForeignTenderAmount is nullable and sits beside
        /// CurrencyCode.
        /// </summary>
        public decimal TenderAmount { get; set; }
        /// <summary>
        /// TDets1, TDets2 and Search are free strings with no format set here.
        /// </summary>
        public string TDets1 { get; set; }
        public string TDets2 { get; set; }
        public string CurrencyCode { get; set; }
        public Nullable<decimal> ForeignTenderAmount { get; set; }
        public string Search { get; set; }
        public string Sent2Host { get; set; }
        public Nullable<System.DateTime> Sent2HostDateTime { get; set; }
    }
}
