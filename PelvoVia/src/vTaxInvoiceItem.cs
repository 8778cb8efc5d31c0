/*
 * Maps a tax invoice view with one row per item of a purchase. Each row carries the item's
 * quantity, unit price, discount and total. Beside these it repeats header values such as ship-to
 * address, terms, tax rate, freight, outstanding balance and the supplier's bank details.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on PurchaseID and ItemNumber; PurchaseID and the header fields repeat on every row.
    /// </summary>
    public class vTaxInvoiceItem
    {
        /// <summary>
        /// ItemNumber is declared first but has Column Order 1, so the composite key runs
        /// PurchaseID then ItemNumber.
        /// </summary>
        [Key, Column(Order = 1)]
        public string ItemNumber { get; set; }        
        public string ItemNameInChinese { get; set; }        
        public double Quantity { get; set; }        
        public double TaxExclusiveUnitPrice { get; set; }        
        public double Discount { get; set; }        
        public double TaxExclusiveTotal { get; set; }        
        public string ShipToAddress { get; set; }        
        public string ShipToAddressLine1 { get; set; }        
        public string ShipToAddressLine2 { get; set; }        
        public string Comment { get; set; }        
        public string ShipVia { get; set; }        
        public string ABN { get; set; }        
        public string TaxCode { get; set; }        
        public double Freight { get; set; }        
        public double TotalTax { get; set; }        
        public double OutstandingBalance { get; set; }        
        /// <summary>
        /// TaxPercentageRate is a double held on every row, so each item row carries the rate for
        /// its TaxCode.
        /// </summary>
        public double TaxPercentageRate { get; set; }        
        [Key, Column(Order = 0)]
        public int PurchaseID { get; set; }        
        public string Terms { get; set; }        
        public string ItemDescription { get; set; }        
        public DateTime? Date { get; set; }        
        public double TotalPaid { get; set; }        
        public string ItemName { get; set; }        
        public string BuyUnitMeasure { get; set; }        
        /// <summary>
        /// BuyUnitQuantity is a short, while Quantity is a double.
        /// </summary>
        public short BuyUnitQuantity { get; set; }        
        public string Name { get; set; }        
        /// <summary>
        /// MethodOfPaymentID is nullable, so a row may carry no payment method.
        /// </summary>
        public int? MethodOfPaymentID { get; set; }        
        public string BSBCode { get; set; }        
        public string BankAccountNumber { get; set; }        
        public string BankAccountName { get; set; }    
        public string PaymentNotes { get; set; }
    }
}
