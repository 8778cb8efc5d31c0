/*
 * Maps one line within a transaction. Its key is the header's four key values plus SaleLineNo at
 * Column order 4, so a transaction with three lines has three rows with different SaleLineNo
 * values.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class tREMOTETransSaleLine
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
        public string SKU { get; set; }
        /// <summary>
        /// SaleQty, SaleUnitAmountIncTax, SaleTaxRate and SaleUnitDiscount are required decimals,
        /// while SaleRRP, SaleTaxUnitAmount and Cost are nullable.
        /// </summary>
        public decimal SaleQty { get; set; }
        public decimal SaleUnitAmountIncTax { get; set; }
        public decimal SaleTaxRate { get; set; }
        public decimal SaleUnitDiscount { get; set; }
        public string SalesPerson { get; set; }
        public Nullable<decimal> SaleRRP { get; set; }
        public Nullable<decimal> SaleTaxUnitAmount { get; set; }
        public string SKUDescription { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// HOSKU and ItemID are strings stored beside SKU, with no format enforced here.
        /// </summary>
        public string HOSKU { get; set; }
        public Nullable<decimal> Cost { get; set; }
        public string ItemID { get; set; }
        public string Sent2Host { get; set; }
        public Nullable<System.DateTime> Sent2HostDateTime { get; set; }
    }
}
