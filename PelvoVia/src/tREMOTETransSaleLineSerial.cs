/*
 * Maps serial or batch detail for a sale line. Its key is the sale line's five key values plus
 * SerialBatch at order 5, so one line can hold several rows, one per SerialBatch value.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class tREMOTETransSaleLineSerial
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
        public int SaleLineNo { get; set; }
        [Key, Column(Order = 5)]
        public string SerialBatch { get; set; }
        public Nullable<System.DateTime> ExpiryDate { get; set; }
        /// <summary>
        /// QtyThisSerialBatch is required, so each row carries its own quantity. ExpiryDate may be
        /// null.
        /// </summary>
        public decimal QtyThisSerialBatch { get; set; }
        public string ItemNumberThisSerialBatch { get; set; }
        public string Sent2Host { get; set; }
        public Nullable<System.DateTime> Sent2HostDateTime { get; set; }
    }
}
