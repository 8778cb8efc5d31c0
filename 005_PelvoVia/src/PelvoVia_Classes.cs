using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    #region PelvoVia

    /// <summary>
    /// This has the tSSale sale fields up to TransactionExchangeRate, plus contact fields and three
    /// order-state fields. It has none of tSSale's fields from CostCentreID to PickingStatus.
    /// </summary>
    public class tSalesWeb
    {
        [Key]
        public int SaleID { set; get; }
        /// <summary>
        /// CardRecordID is a string here but an int in tSSale and tSalesTemp. Copying between them
        /// needs a parse, which fails on text that is not a whole number.
        /// </summary>
        public string CardRecordID { set; get; }
        public string InvoiceNumber { set; get; }
        public string CustomerPONumber { set; get; }
        public string IsHistorical { set; get; }
        public int BackorderSaleID { set; get; }
        public DateTime? Date { set; get; }
        public string IsThirteenthPeriod { set; get; }
        public string Name { set; get; }
        public string Company { set; get; }
        public string Phone { set; get; }
        public string EMail { set; get; }
        public string ShipToAddress { set; get; }
        public string ShipToAddressLine1 { set; get; }
        public string ShipToAddressLine2 { set; get; }
        public string ShipToAddressLine3 { set; get; }
        public string ShipToAddressLine4 { set; get; }
        public string InvoiceTypeID { set; get; }
        public string InvoiceStatusID { set; get; }
        public int TermsID { set; get; }
        public double TotalLines { set; get; }
        public double TaxExclusiveFreight { set; get; }
        public double TaxInclusiveFreight { set; get; }
        public int FreightTaxCodeID { set; get; }
        public double TotalTax { set; get; }
        public double TotalPaid { set; get; }
        public double TotalDeposits { set; get; }
        public double TotalCredits { set; get; }
        public double TotalDiscounts { set; get; }
        public double OutstandingBalance { set; get; }
        public int SalesPersonID { set; get; }
        public string Memo { set; get; }
        public string Comment { set; get; }
        public int ShippingMethodID { set; get; }
        public DateTime? PromisedDate { set; get; }
        public int ReferralSourceID { set; get; }
        public string IsTaxInclusive { set; get; }
        public string IsPrinted { set; get; }
        public short DaysTillPaid { set; get; }
        public int CurrencyID { set; get; }
        public double TransactionExchangeRate { set; get; }
        /// <summary>
        /// These are nullable, so null is a third state apart from false, and every test of them
        /// must handle it.
        /// </summary>
        public bool? PackSlipPrinted { set; get; }
        public bool? InvoiceClosed { set; get; }
        public string OrderStatus { set; get; }
    }

    public class tSales_Runs_MOBPOS_Temp_ItemSaleLines
    {
        /// <summary>
        /// SaleID and ItemID together are the key. Two rows for the same item with different SaleID
        /// values therefore count as two entities. Quantity is double here but decimal in
        /// tSales_Run_Template_Items.
        /// </summary>
        [Key, Column(Order = 1)]
        public int ItemID { set; get; }
        [Key, Column(Order = 0)]
        public int SaleID { set; get; }
        public double Quantity { set; get; }
    }

    public class tSales_Runs_MOBPOS_Temp_Sales
    {
        [Key]
        public int SaleID { set; get; }
        /// <summary>
        /// This name is spelled in lowercase, unlike CardRecordID elsewhere. A case-sensitive name
        /// match will not pair it with those properties.
        /// </summary>
        public int cardrecordid { set; get; }
        public string InvoiceNumber { set; get; }
    }

    public class tSales_Run_Customers
    {
        /// <summary>
        /// RunNo and CustomerID together are the key, so one customer on two runs is two rows.
        /// RunNo and SeqNo are strings and sort as text, so "10" comes before "9".
        /// </summary>
        [Key, Column(Order = 1)]
        public int CustomerID { set; get; }
        [Key, Column(Order = 0)]
        public string RunNo { set; get; }
        public int SaleID { set; get; }
        public string InvoiceNumber { set; get; }
        public string ExtraInfo { set; get; }
        public string SeqNo { set; get; }
        public string Notes { set; get; }
        public string MapReference { set; get; }
        public string Comments { set; get; }
    }

    public class tSales_Run_Nos
    {
        /// <summary>
        /// RunNo is a string key and must be unique.
        /// </summary>
        [Key]
        public string RunNo { set; get; }
        public string RunName { set; get; }
    }

    public class tSales_Run_Template_Items
    {
        /// <summary>
        /// RunNo, CustomerID and ItemID together are the key, so there is one row per item of a
        /// customer on a run.
        /// </summary>
        [Key, Column(Order = 1)]
        public int CustomerID { set; get; }
        [Key, Column(Order = 0)]
        public string RunNo { set; get; }
        public int SaleID { set; get; }
        [Key, Column(Order = 2)]
        public int ItemID { set; get; }
        public decimal Quantity { set; get; }
    }

    public class tSAPB1RequestQ
    {
        /// <summary>
        /// This key is a long, unlike the int keys elsewhere.
        /// </summary>
        [Key]
        public long SAPB1RequestID { set; get; }
        public string SAPB1_Request { set; get; }
        public string SAPB1_Request_Parameters { set; get; }
        public string RequestStatus { set; get; }
        /// <summary>
        /// Each timestamp is nullable on its own. Nothing here forces them to be filled in any
        /// order.
        /// </summary>
        public DateTime? Dateinserted { set; get; }
        public DateTime? DateModified { set; get; }
        public DateTime? Date_Sent2VALBEROUpdater { set; get; }
        public DateTime? Date_ProcessedByVALBEROUpdater { set; get; }
    }

    public class tSBO4BarcodeRules
    {
        [Key]
        public int BarcodeRuleNo { set; get; }
        public string BarcodeRuleDescription { set; get; }
        public string BarcodeRuleDefinition { set; get; }
        /// <summary>
        /// DateModified is not nullable, so an unassigned value reads as DateTime.MinValue, not
        /// null.
        /// </summary>
        public DateTime DateModified { set; get; }


    }

    public class tSBO4BinManagement
    {
        /// <summary>
        /// PickID, PickLineNum and LineNum together are the key, so they tell rows apart. BinAbs
        /// is a string here, an int in tSBO4Stocktake and an int? in tStock_Movements, so copying
        /// between them needs conversion.
        /// </summary>
        [Key, Column(Order = 0)]
        public int PickID { set; get; }
        [Key, Column(Order = 1)]
        public int PickLineNum { set; get; }
        [Key, Column(Order = 2)]
        public int LineNum { set; get; }
        public string ItemCode { set; get; }
        public string Description { set; get; }
        public string BatchTracked { set; get; }
        public string Batch { set; get; }
        public string SerialTracked { set; get; }
        public string Serial { set; get; }
        public DateTime? ExpDate { set; get; }
        public string BinAbs { set; get; }
        public string BinCode { set; get; }
        public decimal? Qty { set; get; }
        public string SalesID { set; get; }
        public string RunNo { set; get; }

    }

    public class tSBO4Kits
    {
        /// <summary>
        /// KitHeaderGuid and ComponentGuid together are the key, so a kit header holds one row per
        /// component. Qty is required, while QtyTaken may be null.
        /// </summary>
        [Key, Column(Order = 0)]
        public Guid KitHeaderGuid { set; get; }
        [Key, Column(Order = 1)]
        public Guid ComponentGuid { set; get; }
        public string KitName { set; get; }
        public string Description { set; get; }
        public string Barcode { set; get; }
        public string Active { set; get; }
        public string ItemCode { set; get; }
        public decimal Qty { set; get; }
        public decimal? QtyTaken { set; get; }
        public string IsKit { set; get; }
        public string BatchSerial { set; get; }
        public string FullBarcode { set; get; }
        public decimal? Weight { set; get; }
        public string BinAbs { set; get; }
        public string Extra_2 { set; get; }
        public DateTime? ExpDate { set; get; }
        public DateTime DateInserted { set; get; }
    }

    public class tSBO4PickerStats
    {
        [Key]
        public int Entry { set; get; }
        public string PickID { set; get; }
        public string PickerID { set; get; }
        /// <summary>
        /// Time_IN and Time_OUT are not nullable, so an unset value is DateTime.MinValue.
        /// Subtracting Time_IN from an unset Time_OUT gives a negative duration.
        /// </summary>
        public DateTime Time_IN { set; get; }
        public DateTime Time_OUT { set; get; }
        public string Status_IN { set; get; }
        public string Status_OUT { set; get; }
        /// <summary>
        /// These counts are nullable decimals, so null stays distinct from zero when summing.
        /// </summary>
        public decimal? Items { set; get; }
        public decimal? Scans { set; get; }
        public decimal? BinScans { set; get; }
        public decimal? ItemScans { set; get; }
        public decimal? WrongScans { set; get; }
        public decimal? OverScans { set; get; }
    }

    public class tSBO4SSCCItemLabels
    {
        [Key]
        public Guid SSCCGuid { set; get; }
        public string SSCC { set; get; }
        public string ItemCode { set; get; }
        public string ItemDescription { set; get; }
        public string ItemBarcode { set; get; }
        public decimal QtyMult { set; get; }
        public string Available { set; get; }
        public string BatchSerial { set; get; }
        public DateTime? ExpDate { set; get; }
        public DateTime? DateInserted { set; get; }
        /// <summary>
        /// Processed2ERP is a string here but a bool? in tSBO4Stocktake, so the two do not compare
        /// directly.
        /// </summary>
        public string Processed2ERP { set; get; }
        public DateTime? DateProcessed2ERP { set; get; }
        public string Extra1 { set; get; }
        public string Extra2 { set; get; }
        public string Extra3 { set; get; }
        public string Extra4 { set; get; }
        public string Extra5 { set; get; }
    }

    public class tSBO4Stocktake
    {
        /// <summary>
        /// ScanID alone is the key, so several rows may share DocEntry and LineNum.
        /// </summary>
        [Key]
        public Guid ScanID { set; get; }
        public int DocEntry { set; get; }
        public int LineNum { set; get; }
        public string SectionID { set; get; }
        public string ItemCode { set; get; }
        public string Description { set; get; }
        public string Freeze { set; get; }
        public decimal? CountQty { set; get; }
        /// <summary>
        /// QOH is required while CountQty is nullable, so an uncounted line still carries a QOH.
        /// BinAbs is an int, so an unset value reads as 0.
        /// </summary>
        public decimal QOH { set; get; }
        public string WhsCode { set; get; }
        public DateTime? CountDate { set; get; }
        public int BinAbs { set; get; }
        public int? UserID { set; get; }
        public string BatchNo { set; get; }
        public string SerialNo { set; get; }
        public DateTime? Expiry { set; get; }
        public bool? Processed2ERP { set; get; }
        public DateTime? Processed2ERPDateTime { set; get; }
        public decimal CountWeight { set; get; }
    }
    public class tSBO4_ICInternalUsage
    {
        /// <summary>
        /// The line GUID is the key and the header GUID is not, so one header holds many rows.
        /// </summary>
        public Guid ICRequestHrdGUID { set; get; }
        [Key]
        public Guid ICRequestLineGUID { set; get; }
        public int ICRequestID { set; get; }
        public string ItemCode { set; get; }
        public decimal Qty { set; get; }
        public string ItemDescription { set; get; }
        public string WhsCode { set; get; }
        public string Reference { set; get; }
        public string CostCentre { set; get; }
        public string CostCode { set; get; }
        public string DeviceName { set; get; }
        public DateTime? DateInserted { set; get; }
        /// <summary>
        /// These flags are strings, not bools.
        /// </summary>
        public string Sent2Host { set; get; }
        public DateTime? DateSent2Host { set; get; }
        public string IsImported2ERP { set; get; }
        public DateTime? DateImported2ERP { set; get; }
    }
    public class tSBO4_SnB
    {
        [Key]
        public Guid ScanID { set; get; }
        public string DocID { set; get; }
        public string SectionID { set; get; }
        public string ItemCode { set; get; }
        public string Batch { set; get; }
        public string BatchTracked { set; get; }
        public DateTime? Expiry { set; get; }
        public string Serial { set; get; }
        public string SerialTracked { set; get; }
        public string BinAbs { set; get; }
        public decimal Qty { set; get; }
        public string Imported { set; get; }
        public string Type { set; get; }
        public string UserID { set; get; }
        public decimal Weight { set; get; }
    }
    public class tSBOPORequest
    {
        /// <summary>
        /// PORequestLineGUID is the key, so it tells rows apart. PORequestGUID repeats per line.
        /// </summary>
        public Guid PORequestGUID { set; get; }
        public int PORequestID { set; get; }
        public string ItemCode { set; get; }
        public string ItemDescription { set; get; }
        public decimal Qty { set; get; }
        public decimal OriginalQty { set; get; }
        public string WhsCode { set; get; }
        public string PickArea { set; get; }
        public string PORequestToLoc { set; get; }
        public string DeviceName { set; get; }
        /// <summary>
        /// DateSent2Host is required, while the import date and flag are nullable. A row read
        /// before import has nulls there.
        /// </summary>
        public DateTime DateSent2Host { set; get; }
        public DateTime? DateImported2ERP { set; get; }
        public bool? IsImported2ERP { set; get; }
        public string ERP_PONumber { set; get; }
        [Key]
        public Guid PORequestLineGUID { set; get; }
        public DateTime? DateDeleted { set; get; }
        public decimal QtySupplied { set; get; }
        public string ERP_IWGReceipt { set; get; }
    }
    public class tSBOPORequestToLoc
    {
        [Key]
        public int PORequestToLoc_ID { set; get; }
        public string PORequestToLoc_Name { set; get; }
        public int PORequestToLoc_Priority { set; get; }
    }
    public class tSBOPORequest_IWGSupply
    {
        [Key]
        public Guid PORequestIWGSupplyGUID { set; get; }
        public string ItemCode { set; get; }
        public decimal QtySupplied { set; get; }
        public string ERP_PONumber { set; get; }
        public string ERP_IWGReceipt { set; get; }
        public DateTime DateSupplied { set; get; }
        public string PickArea { set; get; }

    }
    public class tScratchFile
    {
        [Key]
        public int ItemID { set; get; }
        /// <summary>
        /// These quantities are whole numbers. FinalQtyDiff is a double, and an explicit cast to
        /// long drops the fraction toward zero, so 2.7 becomes 2 and -2.7 becomes -2.
        /// </summary>
        public long QuantityOnHand { set; get; }
        public long QuantityOnOrder { set; get; }
        public double FinalQtyDiff { set; get; }
        public bool? IsComponent { set; get; }
        public int? SaleID { set; get; }


    }
    public class tServiceSaleLine
    {
        [Key]
        public int ServiceSaleLineID { set; get; }
        public int SaleLineID { set; get; }
        public int SaleID { set; get; }
        public int LineNumber { set; get; }
        public string LineTypeID { set; get; }
        public string Description { set; get; }
        /// <summary>
        /// Amounts are decimal here but double in tSItemSaleLine, so totals across both need a
        /// conversion. Double cannot hold 0.1 exactly.
        /// </summary>
        public decimal TaxExclusiveAmount { set; get; }
        public decimal TaxInclusiveAmount { set; get; }
        public int JobID { set; get; }
        public int TaxCodeID { set; get; }
        public decimal TaxBasisAmount { set; get; }
        public string TaxBasisAmountIsInclusive { set; get; }
        public int AccountID { set; get; }
    }
    public class tShippingMethod
    {
        [Key]
        public int ShippingMethodID { set; get; }
        public string ShippingMethod { set; get; }
    }
    public class tSingleItemStocktake
    {
        [Key]
        public int StocktakeID { set; get; }
        public int LocationID { set; get; }
        public int Supplier { set; get; }
        public int ItemID { set; get; }
        public string ItemNumber { set; get; }
        public int? DeltaCount { set; get; }
        public DateTime? DateCreated { set; get; }
        public string Operator { set; get; }
        public DateTime? DatePosted { set; get; }
        public bool? Posted { set; get; }
    }
    public class tSItemSaleLine
    {
        [Key]
        public int ItemSaleLineID { set; get; }
        public int SaleLineID { set; get; }
        public int SaleID { set; get; }
        public int LineNumber { set; get; }
        public string LineTypeID { set; get; }
        public string Description { set; get; }
        public double TaxExclusiveTotal { set; get; }
        public double TaxInclusiveTotal { set; get; }
        public int JobID { set; get; }
        public int TaxCodeID { set; get; }
        public double TaxBasisAmount { set; get; }
        public string TaxBasisAmountIsInclusive { set; get; }
        public double Quantity { set; get; }
        public int ItemID { set; get; }
        public double TaxExclusiveUnitPrice { set; get; }
        public double TaxInclusiveUnitPrice { set; get; }
        public double Discount { set; get; }
        public string SalesTaxCalBasisID { set; get; }
        public double CostOfGoodsSoldAmount { set; get; }
        public string ItemPriceContainedTax { set; get; }
        public int? LocationID { set; get; }
        /// <summary>
        /// These quantities are nullable, so null (not recorded) stays distinct from 0.
        /// </summary>
        public double? OriginalQtyOrdered { set; get; }
        public double? QtyPicked { set; get; }
        public double? QtyintoMYOB { set; get; }
        public double? BOQty { set; get; }
    }
    public class tSPremierPOSItemQtyLocation
    {
        /// <summary>
        /// SaleID with the line, location or tender is the key in the three classes below. A sale
        /// with two lines, serials or tenders is stored as two rows.
        /// </summary>
        [Key, Column(Order = 0)]
        public int SaleID { set; get; }
        [Key, Column(Order = 1)]
        public int SaleLineID { set; get; }
        [Key, Column(Order = 2)]
        public int ILocID { set; get; }
        public double Quantity { set; get; }
        /// <summary>
        /// Multiplier is decimal while Quantity is double, so multiplying them needs an explicit
        /// cast.
        /// </summary>
        public decimal Multiplier { set; get; }
    }
    public class tSPremierPOSItemSerial
    {
        [Key, Column(Order = 0)]
        public int SaleID { set; get; }
        [Key, Column(Order = 1)]
        public int SaleLineID { set; get; }
        public string SerialNumber1 { set; get; }
        public string SerialNumber2 { set; get; }
    }
    public class tSPremierPOSTenderTran
    {
        [Key, Column(Order = 0)]
        public int SaleID { set; get; }
        [Key, Column(Order = 1)]
        public int TenderID { set; get; }
        public double TenderAmount { set; get; }
        public DateTime TransDate { set; get; }
        public int UserID { set; get; }
        public int TILL { set; get; }
        public double ActualTendered { set; get; }
    }
    public class tSSale
    {
        [Key]
        public int SaleID { set; get; }
        public int CardRecordID { set; get; }
        public string InvoiceNumber { set; get; }
        public string CustomerPONumber { set; get; }
        public string IsHistorical { set; get; }
        public int BackorderSaleID { set; get; }
        public DateTime? Date { set; get; }
        public string IsThirteenthPeriod { set; get; }
        public string ShipToAddress { set; get; }
        public string ShipToAddressLine1 { set; get; }
        public string ShipToAddressLine2 { set; get; }
        public string ShipToAddressLine3 { set; get; }
        public string ShipToAddressLine4 { set; get; }
        public string InvoiceTypeID { set; get; }
        public string InvoiceStatusID { set; get; }
        public int TermsID { set; get; }
        public double TotalLines { set; get; }
        public double TaxExclusiveFreight { set; get; }
        public double TaxInclusiveFreight { set; get; }
        public int FreightTaxCodeID { set; get; }
        public double TotalTax { set; get; }
        public double TotalPaid { set; get; }
        public double TotalDeposits { set; get; }
        public double TotalCredits { set; get; }
        public double TotalDiscounts { set; get; }
        public double OutstandingBalance { set; get; }
        public int SalesPersonID { set; get; }
        public string Memo { set; get; }
        public string Comment { set; get; }
        public int ShippingMethodID { set; get; }
        public DateTime? PromisedDate { set; get; }
        public int ReferralSourceID { set; get; }
        public string IsTaxInclusive { set; get; }
        public string IsPrinted { set; get; }
        /// <summary>
        /// A short holds -32768 to 32767.
        /// </summary>
        public short DaysTillPaid { set; get; }
        public int CurrencyID { set; get; }
        public double TransactionExchangeRate { set; get; }
        public int? CostCentreID { set; get; }
        public string LinesPurged { set; get; }
        public string PreAuditTrail { set; get; }
        public DateTime? InvoiceDate { set; get; }
        /// <summary>
        /// PickingStatus is nullable, so null is distinct from every status number.
        /// </summary>
        public short? PickingStatus { set; get; }
    }
    public class tStockSnapshot
    {
        [Key]
        public int ItemID { set; get; }
        public string ItemName { set; get; }
        public string ItemNumber { set; get; }
        public string ItemDescription { set; get; }
        public double QuantityOnHand { set; get; }
        public double ValueOnHand { set; get; }
        public double SellOnOrder { set; get; }
        public double PurchaseOnOrder { set; get; }
        public int IncomeAccountID { set; get; }
        public int ExpenseAccountID { set; get; }
        public int InventoryAccountID { set; get; }
        /// <summary>
        /// A bool that is not nullable defaults to false. A row built without setting this flag
        /// reads as not applied.
        /// </summary>
        public bool CountAppliedToMYOB { set; get; }
    }
    public class tStockTakeCount
    {
        [Key, Column(Order = 0)]
        public string StockTakeName { set; get; }
        /// <summary>
        /// StockTakeName is the first part of the key. With ItemID it identifies a row, so one
        /// item counted in two stocktakes is two separate rows.
        /// </summary>
        [Key, Column(Order = 1)]
        public int ItemID { set; get; }
        public string ItemLocation { set; get; }
        public string ItemName { set; get; }
        public string ItemNumber { set; get; }
        public decimal ItemCount { set; get; }
        public DateTime CountDateTime { set; get; }
        public int? ItemSupplierID { set; get; }
        public bool? InMYOB { set; get; }
        public string BarCode { set; get; }
    }
    public class tStockTakeCountfromPDA
    {
        /// <summary>
        /// Here ScanID is the key, so many scans may share an ItemID.
        /// </summary>
        [Key]
        public Guid ScanID { set; get; }
        public string StockTakeName { set; get; }
        public int ItemID { set; get; }
        public string ItemLocation { set; get; }
        public string ItemNumber { set; get; }
        public decimal ItemCount { set; get; }
        public DateTime CountDateTime { set; get; }
        public string BarCode { set; get; }
        public bool? Processed { set; get; }
    }
    public class tStocktakeM
    {
        public string AccountName { set; get; }
        public string ItemNumber { set; get; }
        /// <summary>
        /// ItemName is the key, so names must be unique. AccountName and ItemNumber do not tell
        /// rows apart.
        /// </summary>
        [Key]
        public string ItemName { set; get; }
    }
    public class tStock_Movements
    {
        [Key]
        public int Seqno { set; get; }
        /// <summary>
        /// PostDate is required, while TransDate may be null. The bin quantities before and after
        /// are nullable doubles and may be absent.
        /// </summary>
        public DateTime PostDate { set; get; }
        public DateTime? TransDate { set; get; }
        public string TransType { set; get; }
        public string ItemCode { set; get; }
        public double? Quantity { set; get; }
        public string WhsCode { set; get; }
        public int? BinAbs { set; get; }
        public string OperatorID { set; get; }
        public string TransferDirection { set; get; }
        public double? BinQtyonHandBefore { set; get; }
        public double? BinQtyonHandAfter { set; get; }
        public Guid SM_GUID { set; get; }
        public string Extra3 { set; get; }
        public string DocNumber { set; get; }
    }
    public class tStorageLevel
    {
        [Key]
        public short LevelID { set; get; }
        public string LevelDescription { set; get; }
        public string ShortDescription { set; get; }
        /// <summary>
        /// This is a short, the same type as the key of tStorageLevelDescription, so the values
        /// compare without conversion.
        /// </summary>
        public short StoreageLevel { set; get; }
    }
    public class tStorageLevelDescription
    {
        [Key]
        public short StorageLevel { set; get; }
        public string Description { set; get; }
    }

    #endregion
}
