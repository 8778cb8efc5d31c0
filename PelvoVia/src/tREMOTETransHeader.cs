/*
 * Maps one transaction header per Company_ID, StoreCode, PostingDate and TransID. The customer,
 * tender and signature rows repeat this key, and the sale line rows extend it with SaleLineNo.
 * TransDate is required while TransactionTime is nullable, so code reading the time must handle
 * null.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class tREMOTETransHeader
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
        /// <summary>
        /// ClosedYN, VoidYN and DeletedTransaction are string flags, not bools.
        /// </summary>
        public string ClosedYN { get; set; }
        public string ClosedBy { get; set; }
        public string SaleType { get; set; }
        public string Status { get; set; }
        public string Cashier { get; set; }
        public string Salesperson { get; set; }
        public string CustomerID { get; set; }
        public string Till { get; set; }
        public string OriginalSaleType { get; set; }
        public Nullable<System.DateTime> TransactionTime { get; set; }
        public string VoidYN { get; set; }
        /// <summary>
        /// VoidedTransID and OriginalTransID hold other TransID values as plain strings. No
        /// navigation property links them.
        /// </summary>
        public string VoidedTransID { get; set; }
        public string DeletedTransaction { get; set; }
        /// <summary>
        /// Period, WeekNo and WeekStartDate are all nullable.
        /// </summary>
        public Nullable<int> Period { get; set; }
        public Nullable<int> WeekNo { get; set; }
        public Nullable<System.DateTime> WeekStartDate { get; set; }
        public string OriginalTransID { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Change is a nullable decimal, so a missing amount is null, not zero.
        /// </summary>
        public Nullable<decimal> Change { get; set; }
        public string Sent2Host { get; set; }
        public Nullable<System.DateTime> Sent2HostDateTime { get; set; }
        public Nullable<System.DateTime> DueDate { get; set; }
        public string Special1 { get; set; }
        public string Special2 { get; set; }
        public string Special3 { get; set; }
    }
}
