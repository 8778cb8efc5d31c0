/*
 * Maps a sale line keyed by ItemSaleLineID. It has the same core fields as tItemSaleLine:
 * identifiers, pricing, tax, quantity, location, back-order quantity and picking overrides. It has
 * no picking progress, carton, stock or kit columns.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
public class tItemSaleLines03
{

    [Key]
    public int ItemSaleLineID { get; set; }

    public int SaleLineID { get; set; }

    public int SaleID { get; set; }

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
    /// Quantity is a non-nullable double, while OriginalQtyOrdered and BOQty are nullable doubles.
    /// </summary>
    public double Quantity { get; set; }

    public int ItemID { get; set; }

    public double TaxExclusiveUnitPrice { get; set; }

    public double TaxInclusiveUnitPrice { get; set; }

    public double Discount { get; set; }

    public string SalesTaxCalBasisID { get; set; }

    public double CostOfGoodsSoldAmount { get; set; }

    public string ItemPriceContainedTax { get; set; }

    public Nullable<int> LocationID { get; set; }

    public Nullable<double> OriginalQtyOrdered { get; set; }

    public Nullable<double> BOQty { get; set; }

    public string OverRide4PickingItemNumber { get; set; }

    public string OverRide4PickingBarCode1 { get; set; }

    /// <summary>
    /// The override quantity and pack amount are nullable decimals, so comparing them with the
    /// double Quantity needs an explicit conversion.
    /// </summary>
    public Nullable<decimal> OverRide4PickingQty2BPicked { get; set; }

    public Nullable<decimal> OverRide4PickingPackAmount { get; set; }

}

}
