/*
 * Maps the customer details recorded against a transaction. The header, customer and signature
 * classes share the four-part key Company_ID, StoreCode, PostingDate and TransID, so their rows
 * join on those four values. Column(Order) fixes the key order from 0 to 3, which Entity Framework
 * needs for a composite key declared by attributes.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// One row of customer details captured with a store transaction. Company_ID, StoreCode,
    /// PostingDate and TransID together carry [Key], so an Entity Framework context tracks one
    /// instance per transaction.
    /// </summary>
    public class tREMOTETransCustomer
    {
        [Key, Column(Order = 0)]
        public string Company_ID { get; set; }
        [Key, Column(Order = 1)]
        public string StoreCode { get; set; }
        /// <summary>
        /// PostingDate is a full DateTime inside the key, so two rows that differ only in time of
        /// day have different keys.
        /// </summary>
        [Key, Column(Order = 2)]
        public System.DateTime PostingDate { get; set; }
        [Key, Column(Order = 3)]
        public string TransID { get; set; }
        /// <summary>
        /// The contact fields here are separate from the ShipTo fields further down, which hold
        /// their own address.
        /// </summary>
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Suburb { get; set; }
        public string PostCode { get; set; }
        public string FaxNo { get; set; }
        public string PhoneNo1 { get; set; }
        public string PhoneNo2 { get; set; }
        public string EmailAddress { get; set; }
        public string SalesPerson { get; set; }
        public string ContactName1 { get; set; }
        public Nullable<System.DateTime> DateTimeLastChanged { get; set; }
        public string AccountCode { get; set; }
        public string ShipToName { get; set; }
        public string ShipToAddress1 { get; set; }
        public string ShipToAddress2 { get; set; }
        public string ShipToSuburb { get; set; }
        public string ShipToPostCode { get; set; }
        /// <summary>
        /// Sent2Host is a string marker and Sent2HostDateTime a nullable time. Every tREMOTETrans
        /// class carries this same pair.
        /// </summary>
        public string Sent2Host { get; set; }
        public Nullable<System.DateTime> Sent2HostDateTime { get; set; }
    }
}
