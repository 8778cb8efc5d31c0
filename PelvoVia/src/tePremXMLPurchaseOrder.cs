/*
 * Holds one flattened row per purchase order line. The order header fields are repeated on every
 * line with the same PurchaseID: supplier, numbers, date, ship-to address, terms, freight, totals,
 * memo and shipping method. Line fields follow them: totals, tax code, quantity, item identifiers,
 * prices and discount. Currency is text, and the exchange rate is the only nullable field.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
public class tePremXMLPurchaseOrder
{

    /// <summary>
    /// PurchaseID and LineNumber together are the key, so the lines of one order are separate
    /// entities.
    /// </summary>
    [Key, Column(Order = 0)]
    public int PurchaseID { get; set; }

    public string SupplierName { get; set; }

    public string PurchaseNumber { get; set; }

    public string SupplierInvoiceNumber { get; set; }

    public System.DateTime Date { get; set; }

    public string ShipToAddress { get; set; }

    public string ShipToAddressLine1 { get; set; }

    public string ShipToAddressLine2 { get; set; }

    public string ShipToAddressLine3 { get; set; }

    public string ShipToAddressLine4 { get; set; }

    public string Terms { get; set; }

    /// <summary>
    /// Freight, tax, paid, deposits, discounts and outstanding balance are non-nullable doubles
    /// that describe the whole order, yet they are repeated on each line row. Adding them across
    /// rows counts each order once per line.
    /// </summary>
    public double TaxExclusiveFreight { get; set; }

    public double TaxInclusiveFreight { get; set; }

    public double TotalTax { get; set; }

    public double TotalPaid { get; set; }

    public double TotalDeposits { get; set; }

    public double TotalDiscounts { get; set; }

    public double OutstandingBalance { get; set; }

    public string Memo { get; set; }

    public string Comment { get; set; }

    public string ShippingMethod { get; set; }

    /// <summary>
    /// LineNumber is a long and is the second part of the key. It is declared after the header
    /// fields, but Column Order, not its place in the class, sets its key position.
    /// </summary>
    [Key, Column(Order = 1)]
    public long LineNumber { get; set; }

    public double TaxExclusiveTotal { get; set; }

    public double TaxInclusiveTotal { get; set; }

    public string TaxCode { get; set; }

    public double Quantity { get; set; }

    /// <summary>
    /// ItemID is a long here, while tItemPurchaseLine and tItemSaleLine use an int.
    /// </summary>
    public long ItemID { get; set; }

    public string Barcode { get; set; }

    public string ItemNumber { get; set; }

    public string ItemName { get; set; }

    public double TaxExclusiveUnitPrice { get; set; }

    public double TaxInclusiveUnitPrice { get; set; }

    public double Discount { get; set; }

    public string IsPrinted { get; set; }

    public string Currency { get; set; }

    /// <summary>
    /// TransactionExchangeRate is nullable, so a row can name a Currency with no rate stored.
    /// </summary>
    public Nullable<double> TransactionExchangeRate { get; set; }

}

}
