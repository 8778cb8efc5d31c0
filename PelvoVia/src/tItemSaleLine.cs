/*
 * Maps a sale line keyed by ItemSaleLineID, with SaleLineID, SaleID and LineNumber as further
 * identifiers. It carries pricing and tax, picking progress, cartons, overrides used when picking,
 * stock figures and sales history, and kit, size, colour, bin and extra fields. Only the core
 * pricing, tax, quantity and ID fields are non-nullable. Most picking, stock and kit fields are
 * nullable, so each reader must handle null.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
public class tItemSaleLine
{

    [Key]
    public int ItemSaleLineID { get; set; }

    public int SaleLineID { get; set; }

    public int SaleID { get; set; }

    public int LineNumber { get; set; }

    public string LineTypeID { get; set; }

    public string Description { get; set; }

    /// <summary>
    /// Totals, unit prices, discount and CostOfGoodsSoldAmount are non-nullable doubles, so they
    /// always hold a number.
    /// </summary>
    public double TaxExclusiveTotal { get; set; }

    public double TaxInclusiveTotal { get; set; }

    public int JobID { get; set; }

    public int TaxCodeID { get; set; }

    public double TaxBasisAmount { get; set; }

    public string TaxBasisAmountIsInclusive { get; set; }

    public double Quantity { get; set; }

    public int ItemID { get; set; }

    public double TaxExclusiveUnitPrice { get; set; }

    public double TaxInclusiveUnitPrice { get; set; }

    public double Discount { get; set; }

    public string SalesTaxCalBasisID { get; set; }

    public double CostOfGoodsSoldAmount { get; set; }

    public string ItemPriceContainedTax { get; set; }

    public Nullable<int> LocationID { get; set; }

    /// <summary>
    /// OriginalQtyOrdered, QtyPicked, BOQty and QtyintoMYOB are independent nullable doubles;
    /// nothing in this class keeps them consistent with Quantity.
    /// </summary>
    public Nullable<double> OriginalQtyOrdered { get; set; }

    public Nullable<double> QtyPicked { get; set; }

    public Nullable<double> BOQty { get; set; }

    public Nullable<double> QtyintoMYOB { get; set; }

    public string ExtraBinCode { get; set; }

    public Nullable<int> X_SOLINEID { get; set; }

    public Nullable<int> PickingStatus { get; set; }

    public Nullable<int> DivNo { get; set; }

    /// <summary>
    /// CartonsUsed is a nullable int while CartonCount is a nullable short, so the two are distinct
    /// columns with different ranges.
    /// </summary>
    public Nullable<int> CartonsUsed { get; set; }

    /// <summary>
    /// The picking overrides mix strings with nullable decimals. Comparing these decimals with the
    /// double Quantity needs an explicit conversion.
    /// </summary>
    public string OverRide4PickingItemNumber { get; set; }

    public string OverRide4PickingBarCode1 { get; set; }

    public Nullable<decimal> OverRide4PickingQty2BPicked { get; set; }

    public Nullable<decimal> OverRide4PickingPackAmount { get; set; }

    public Nullable<short> CartonCount { get; set; }

    public string PickingDespatchArea { get; set; }

    public string BoxNo { get; set; }

    public string PickedBYID { get; set; }

    /// <summary>
    /// TimeSalePicked is null until a time is stored.
    /// </summary>
    public Nullable<System.DateTime> TimeSalePicked { get; set; }

    public Nullable<int> OST_SYSUNIQUEID_DELLINE { get; set; }

    /// <summary>
    /// OST_GUID_RECEIPT is a nullable Guid, so a line may carry no receipt Guid.
    /// </summary>
    public Nullable<System.Guid> OST_GUID_RECEIPT { get; set; }

    public Nullable<double> Min { get; set; }

    public Nullable<double> Max { get; set; }

    public Nullable<double> QOH { get; set; }

    public Nullable<double> QOO { get; set; }

    public Nullable<double> QOSO { get; set; }

    public string StockCode { get; set; }

    /// <summary>
    /// Sales1 to Sales12 are separate nullable doubles; a null in any of them makes a direct
    /// nullable sum null.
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

    public Nullable<double> OriginalQOH { get; set; }

    public Nullable<long> X_OST_SALESYSUNIQUEID { get; set; }

    public string BatchCode { get; set; }

    public string REVISIONNO { get; set; }

    public string BOMTYPE { get; set; }

    /// <summary>
    /// KITSEQNO is a nullable int, while KITHeaderYN is text, so tests on it must match the stored
    /// string.
    /// </summary>
    public Nullable<int> KITSEQNO { get; set; }

    public string KITHeaderYN { get; set; }

    public string KITHeaderCode { get; set; }

    public string SIZECODE { get; set; }

    public string COLOURCODE { get; set; }

    public string Bin_Code { get; set; }

    public string Extra_Field_1 { get; set; }

    public string Extra_Field_2 { get; set; }

    public string Extra_Field_3 { get; set; }

    public string Extra_Field_4 { get; set; }

}

}
