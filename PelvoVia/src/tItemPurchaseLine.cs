/*
 * Maps a purchase order line keyed by ItemPurchaseLineID. It also holds PurchaseLineID, PurchaseID
 * and LineNumber, so the same line can be reached through several identifiers. Totals, unit
 * prices, quantity and discount are non-nullable doubles. Stock figures and sales history are
 * nullable.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
public class tItemPurchaseLine
{

    [Key]
    public int ItemPurchaseLineID { get; set; }

    public int PurchaseLineID { get; set; }

    public int PurchaseID { get; set; }

    public int LineNumber { get; set; }

    public string LineTypeID { get; set; }

    public string Description { get; set; }

    public double TaxExclusiveTotal { get; set; }

    public double TaxInclusiveTotal { get; set; }

    public int JobID { get; set; }

    public int TaxCodeID { get; set; }

    public double TaxBasisAmount { get; set; }

    public string TaxBasisAmountIsInclusive { get; set; }

    /// <summary>
    /// Quantity is a double, so fractional quantities can be stored.
    /// </summary>
    public double Quantity { get; set; }

    public int ItemID { get; set; }

    public double TaxExclusiveUnitPrice { get; set; }

    public double TaxInclusiveUnitPrice { get; set; }

    public double Discount { get; set; }

    /// <summary>
    /// Min, Max, QOH, QOO and QOSO are nullable doubles, so a missing figure is null, not zero.
    /// </summary>
    public Nullable<double> Min { get; set; }

    public Nullable<double> Max { get; set; }

    public Nullable<double> QOH { get; set; }

    public Nullable<double> QOO { get; set; }

    public Nullable<double> QOSO { get; set; }

    public string StockCode { get; set; }

    /// <summary>
    /// Sales1 to Sales12 are twelve separate nullable columns. Summing them must treat a null as
    /// absent, because a nullable double sum becomes null if any term is null.
    /// </summary>
    public Nullable<double> Sales1 { get; set; }

    public Nullable<double> Sales2 { get; set; }

    public Nullable<double> Sales3 { get; set; }

    public Nullable<double> Sales4 { get; set; }

    public Nullable<double> Sales5 { get; set; }

    public Nullable<double> Sales6 { get; set; }

    public Nullable<double> Sales7 { get; set; }

    public Nullable<double> Sales8 { get; set; }

    public Nullable<double> Sales9 { get; set; }

    public Nullable<double> Sales10 { get; set; }

    public Nullable<double> Sales11 { get; set; }

    public Nullable<double> Sales12 { get; set; }

    /// <summary>
    /// OriginalQOH is stored apart from QOH, so both values can be kept side by side.
    /// </summary>
    public Nullable<double> OriginalQOH { get; set; }

    public Nullable<int> X_POLINEID { get; set; }

}

}
