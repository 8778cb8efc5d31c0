using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Customer account record keyed by ACCNO alone, so each account number maps to exactly one
    /// row. Nearly every other column is nullable, so readers must handle null for money, counts
    /// and dates alike.
    /// </summary>
    public class tDR_ACCS
    {
        [Key]
        public int ACCNO { get; set; }
        public string NAME { get; set; }
        public string ADDRESS1 { get; set; }
        public string ADDRESS2 { get; set; }
        public string ADDRESS3 { get; set; }
        public string DELADDR1 { get; set; }
        public string DELADDR2 { get; set; }
        public string DELADDR3 { get; set; }
        public string DELADDR4 { get; set; }
        public string PHONE { get; set; }
        public string FAX { get; set; }
        public string EMAIL { get; set; }
        /// <summary>
        /// Money amounts in this record are double, not decimal. Sums of many balances can pick up
        /// binary rounding, so compare totals with a tolerance rather than with ==.
        /// </summary>
        public double? CREDLIMIT { get; set; }
        public int? ACCGROUP { get; set; }
        public int? SALESNO { get; set; }
        public double? LASTMONTH { get; set; }
        public double? LASTYEAR { get; set; }
        /// <summary>
        /// The four aged balances and their PRIOR_ counterparts are separate nullable columns. A
        /// missing bucket reads as null, not 0, so add them with ?? 0 or the whole sum becomes
        /// null.
        /// </summary>
        public double? AGEDBAL0 { get; set; }
        public double? AGEDBAL1 { get; set; }
        public double? AGEDBAL2 { get; set; }
        public double? AGEDBAL3 { get; set; }
        public int? CREDITSTATUS { get; set; }
        public int? DISCOUNTLEVEL { get; set; }
        /// <summary>
        /// Yes/no style settings here are held as strings, not bool. The stored spelling is the
        /// only rule, so match it exactly when filtering.
        /// </summary>
        public string OPENITEM { get; set; }
        public int? INVOICETYPE { get; set; }
        public string NOTES { get; set; }
        public double? MONTHVAL { get; set; }
        public double? YEARVAL { get; set; }
        public System.DateTime? STARTDATE { get; set; }
        public string SORTCODE { get; set; }
        public string BANK { get; set; }
        public string BANK_ACCOUNT { get; set; }
        public string BANK_ACC_NAME { get; set; }
        public string BSBNO { get; set; }
        public string D_DEBIT_FAX { get; set; }
        public string D_DEBIT_PRINT { get; set; }
        public string D_DEBIT_EMAIL { get; set; }
        public int? PAY_TYPE { get; set; }
        public string BRANCH { get; set; }
        public string DRAWER { get; set; }
        public int? TAXSTATUS { get; set; }
        public int? PRICENO { get; set; }
        public string AUTOBILLCODE { get; set; }
        public string ALPHACODE { get; set; }
        public int? HEAD_ACCNO { get; set; }
        public string PASS_WORD { get; set; }
        public int? CURRENCYNO { get; set; }
        public string ALERT { get; set; }
        public string STATEMENT { get; set; }
        public int? INVFILENO { get; set; }
        public double? PROMPTPAY_PC { get; set; }
        public double? PROMPTPAY_AMT { get; set; }
        public string ISACTIVE { get; set; }
        public string BAD_CHEQUE { get; set; }
        public int? BRANCHNO { get; set; }
        public System.DateTime? LAST_UPDATED { get; set; }
        public string TAXREG { get; set; }
        public string STOPCREDIT { get; set; }
        public string DELADDR5 { get; set; }
        public string DELADDR6 { get; set; }
        public string POST_CODE { get; set; }
        public int? GLCONTROLACC { get; set; }
        public int? GLCONTROLSUBACC { get; set; }
        public double? PRIOR_AGEDBAL0 { get; set; }
        public double? PRIOR_AGEDBAL1 { get; set; }
        public double? PRIOR_AGEDBAL2 { get; set; }
        public double? PRIOR_AGEDBAL3 { get; set; }
        public double? BALANCE { get; set; }
        public double? PRIOR_BALANCE { get; set; }
        public string ADDRESS4 { get; set; }
        public int? ACCGROUP2 { get; set; }
        public string FREIGHT_FREE { get; set; }
        public int? COURIER_DEPOT_SEQNO { get; set; }
        public string KEEPTRANSACTIONS { get; set; }
        public string NEED_ORDERNO { get; set; }
        public int? PRICEGROUP { get; set; }
        public string ALLOW_RESTRICTED_STOCK { get; set; }
        public string PRIVATE_ACC { get; set; }
        public string ISTEMPLATE { get; set; }
        public System.DateTime? LastOrderDate { get; set; }
        public double? LastOrderValue { get; set; }
        /// <summary>
        /// Seven separate day columns, one per property. Code that loops over days has to name each
        /// property, because there is no collection to index.
        /// </summary>
        public string X_DAY1 { get; set; }
        public string X_DAY2 { get; set; }
        public string X_DAY3 { get; set; }
        public string X_DAY4 { get; set; }
        public string X_DAY5 { get; set; }
        public string X_DAY6 { get; set; }
        public string X_DAY7 { get; set; }
        public string VALBERO_CreditTerms { get; set; }
    }

    /// <summary>
    /// EDI invoice header. Every partner field is kept as raw text exactly as received. Dates,
    /// times, amounts and quantities must be parsed by the reader, and an empty or malformed value
    /// stays in the string until then.
    /// </summary>
    public class tEDI_Invoice_Hdr
    {
        /// <summary>
        /// Lines and the summary refer back to this value through their own EDIInvoiceHdrID, so it
        /// must be known before they are saved.
        /// </summary>
        [Key]
        public int EDIInvoiceHdrID { get; set; }

        public string RecordType { get; set; }
        public string SNDIID { get; set; }
        public string RECIID { get; set; }
        public string INTRNTYP { get; set; }
        public string ININVDAT { get; set; }
        public string ININVNUM { get; set; }
        public string INORIGIN { get; set; }
        public string INDELDAT { get; set; }
        public string INPODATE { get; set; }
        public string INPONUMB { get; set; }
        public string INABNCUS { get; set; }
        public string INORDNUM { get; set; }
        public string INABNNUM { get; set; }
        public string INASNNUM { get; set; }
        public string INCUSCOD { get; set; }
        public string INSUPCOD { get; set; }
        public string INSTOCOD { get; set; }
        public string INORDRBY { get; set; }
        public string INTRMPER { get; set; }
        public string INTRMDAT { get; set; }
        public string INTRMDAY { get; set; }
        public string INFGTAMT { get; set; }
        public string INPERDCD { get; set; }
        public string INPERDNO { get; set; }
        public string ININVTIM { get; set; }
        public string INASNDAT { get; set; }
        public string INASNTIM { get; set; }
        public string INREMCOD { get; set; }
        public string INMESTXT { get; set; }
        public string INBYNAME { get; set; }
        public string INSTNAME { get; set; }
        public string INADDRE1 { get; set; }
        public string INADDRE2 { get; set; }
        public string INADDRE3 { get; set; }
        public string INSTACOD { get; set; }
        public string INPOSCOD { get; set; }
        public string INUDNAME { get; set; }
        public string INUDADD1 { get; set; }
        public string INUDADD2 { get; set; }
        public string INUDADD3 { get; set; }
        public string INUDSTCD { get; set; }
        public string INUDPSCD { get; set; }
        public string ININVDUD { get; set; }
        public string INSUADR1 { get; set; }
        public string INSUADR2 { get; set; }
        public string INSUADR3 { get; set; }
        public string INSUSTAT { get; set; }
        public string INSUPOST { get; set; }
        public string INTOTDSC { get; set; }
        public string INCONNUM { get; set; }
        /// <summary>
        /// Nullable flag with three states. Null, false and true are distinct, so a test for "not
        /// updated" must decide whether null counts.
        /// </summary>
        public bool? Updated { get; set; }
    }

    /// <summary>
    /// One row per invoice line. Any number of rows may share the same EDIInvoiceHdrID.
    /// </summary>
    public class tEDI_Invoice_Lines
    {
        [Key]
        public int EDIInvoiceLineID { get; set; }
        /// <summary>
        /// Plain int, not nullable. A line built without setting it carries 0 and points at no real
        /// header.
        /// </summary>
        public int EDIInvoiceHdrID { get; set; }
        public string RecordType { get; set; }
        public string INLINENO { get; set; }
        public string INBARCOD { get; set; }
        public string INPRDCOD { get; set; }
        public string INDESCRP { get; set; }
        public string INUNOMSR { get; set; }
        /// <summary>
        /// Quantities, prices and tax figures are strings. Arithmetic needs parsing first, and
        /// parsing "" or a non-numeric value fails.
        /// </summary>
        public string INPCKQTY { get; set; }
        public string INUNTPRI { get; set; }
        public string INQTYORD { get; set; }
        public string INQTYINV { get; set; }
        public string INBORQTY { get; set; }
        public string INVALTAX { get; set; }
        public string INTAXPER { get; set; }
        public string INBEFTAX { get; set; }
        public string INAFTTAX { get; set; }
        public string ININVDSC { get; set; }
        public string INDSCRAT { get; set; }
        public string INEXPRCE { get; set; }
        public string INBYPRCD { get; set; }
        public string INCURRCD { get; set; }
        public string INCSTQTY { get; set; }
        public string INUOMSHP { get; set; }
        public string INLINTXT { get; set; }
        public string INLINEPO { get; set; }
        public string INPRDCAT { get; set; }

    }

    /// <summary>
    /// The key is the header's own ID, so there can be at most one summary per invoice header.
    /// Saving a second summary for the same header collides on the key.
    /// </summary>
    public class tEDI_Invoice_Summary
    {
        [Key]
        public int EDIInvoiceHdrID { get; set; }
        public string RecordType { get; set; }
        /// <summary>
        /// Totals arrive as text. They are not checked against the sum of the lines anywhere in
        /// this record.
        /// </summary>
        public string INTOTINV { get; set; }
        public string INAMTTOT { get; set; }
        public string INTEXINV { get; set; }
        public string INTOTTAX { get; set; }
        public string INUNTINV { get; set; }
        public string INWGHTKG { get; set; }
        public string INTAXHED { get; set; }
    }

    /// <summary>
    /// EDI order header keyed by the incoming file name. Importing a second file with the same name
    /// collides with the existing row instead of creating a new order.
    /// </summary>
    public class tEDI_Order_Hdr
    {
        [Key]
        public string FileName { get; set; }
        public string DocumentTypeCode { get; set; }
        public string InterchangeSenderID { get; set; }
        public string InterchangeReceiverID { get; set; }
        public string DateofInterchange { get; set; }
        public string TimeofInterchange { get; set; }
        /// <summary>
        /// Non-nullable, unlike the group and transaction-set control numbers below. An unset value
        /// stores 0.
        /// </summary>
        public int InterchangeControlNumber { get; set; }
        public string AcknowledgementRequested { get; set; }
        public string TestIndicator { get; set; }
        public string FunctionalID { get; set; }
        public string ApplicationSenderCode { get; set; }
        public string ApplicationReceiverCode { get; set; }
        public int? GroupControlNumber { get; set; }
        public int? TransactionSetControlNumber { get; set; }
        public string TransactionSetPurposeCode { get; set; }
        public string PurchaseOrderType { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public string PurchaseOrderDate { get; set; }
        public string PurchaseOrderContactNumber { get; set; }
        public string DepartmentNumber { get; set; }
        public string InternalVendorNumber { get; set; }
        public string CustomerCode { get; set; }
        public string SalesTaxExemptionNumber { get; set; }
        public string DontShipBeforeThisDate { get; set; }
        public string DontShipAfterThisDate { get; set; }
        public string RequestedDeliveryDate { get; set; }
        public string AdvertisedDate { get; set; }
        public string FlagSetToSCtoIndicateShipCompleted { get; set; }
        public string OrderedByThisStoreCode { get; set; }
        public string DeliveryToLocation { get; set; }
        public string PackageCharacteristicCode { get; set; }
        public string PackageLabelCode { get; set; }
        public string AdvertiseDateIntheForm { get; set; }
        public string DepartmentDesc { get; set; }
        public string MessageTypeCode { get; set; }
        public string ActualMessageText { get; set; }
        public string SpecialServicesCodeForTicketing { get; set; }
        public string DockNumberForDelivery { get; set; }
        public string DeliveryDate { get; set; }
        public string DeliveryTimeSlot { get; set; }
        public string DeliveryToLocationIfNoDCSpecified { get; set; }
        public string SpecialServiceCode { get; set; }
        public string PurchaseOrderVersionNumber { get; set; }
        public string CustomerOrderNumber { get; set; }
        public string CustomerRefNumber { get; set; }
        public string DeliveryToQualifier { get; set; }
        public string ConsumerName1 { get; set; }
        public string ConsumerName2 { get; set; }
        public string ConsumerAddressLine1 { get; set; }
        public string ConsumerAddressLine2 { get; set; }
        public string ConsumerAddressLine3 { get; set; }
        public string ConsumerCity { get; set; }
        public string ConsumerState { get; set; }
        public string ConsumerPostcode { get; set; }
        public string PurchasingContact { get; set; }
        public string CustomerOrderingContact { get; set; }
        public string CommunicationDetailType { get; set; }
        public string CommunicationsDetails { get; set; }
        public string TransportMode { get; set; }
        public string SupplierPickingReferenceNumber { get; set; }
        public string CurrencyType { get; set; }
        public string PromotionalDealNumber { get; set; }
        public string PromotionalDealStartDate { get; set; }
        public string ShipFromWarehouse { get; set; }
        public string VendorIDofPartyToReceiveRemittance { get; set; }
        /// <summary>
        /// Same three-state flag as on the invoice header.
        /// </summary>
        public bool? Updated { get; set; }
    }

    /// <summary>
    /// Order line record. Rows link to their header through FileName, which is the first part of
    /// the key.
    /// </summary>
    public class tEDI_Order_Lines
    {

        [Key, Column(Order = 0)]
        public string FileName { get; set; }
        /// <summary>
        /// FileName and OrderLineNumber together are the key, so a line number appears once per
        /// file. Two orders that both have line "1" are stored as two rows.
        /// </summary>
        [Key, Column(Order = 1)]
        public string OrderLineNumber { get; set; }
        /// <summary>
        /// One of the few numeric fields here. Null means the quantity was absent, which is
        /// different from an order of 0.
        /// </summary>
        public int? TotalOrderQuantity { get; set; }
        public string UnitOfMeasurement { get; set; }
        public string UnitPrice { get; set; }
        public string BasisOfUnitPriceCode { get; set; }
        public string TypeOfProductBarcode { get; set; }
        public string ProductBarcode { get; set; }
        public string ProductCode { get; set; }
        public string StoreCode { get; set; }
        public string StoreQuantity { get; set; }
        public string StoreQuantityIfStoreBreakup { get; set; }
        public string PackSize { get; set; }
        public string UnitsInInnerPack { get; set; }
        public string PackUnitOfMeasurementCode { get; set; }
        public string RetailUnitPriceQualifier { get; set; }
        public string RetailUnitPrice { get; set; }
        public string PromotionalUnitPriceQualifier { get; set; }
        public string PromotionalUnitPrice { get; set; }
        public string BackOrderCode { get; set; }
        public string StoreCodeIfStoreBreakup { get; set; }
        public string CostQuantityFactor { get; set; }
        public string PromotionDealNumberForAnOrderLine { get; set; }
        public string PromotionDealStartDateForAnOrderLine { get; set; }
        public string ProductDesc { get; set; }
        public string NumberOfOuterPacksOnAPalletLayer { get; set; }
        public string NumberOfOuterPacksHighOnAPallet { get; set; }
        public string LineItemNote { get; set; }
        public string PrductLineItemNote { get; set; }
        public string SublineItemLineNumber { get; set; }
        public string SublineConfigurationCode { get; set; }
        /// <summary>
        /// Sub-line quantity is a nullable int, while the sub-line price stays text.
        /// </summary>
        public int? SubLineQuantity { get; set; }
        public string SubLineUnitOfMeasure { get; set; }
        public string SubLineUnitPrice { get; set; }
        public string SubLineBasisOfUnitPriceCode { get; set; }
        public string SubLinePriceChangeCodeID { get; set; }
        public string SubLineTypeOfProductCode { get; set; }
        public string SubLineProductCode { get; set; }
        public string ProductUnitPriceExGST { get; set; }
        public string GSTRate { get; set; }
        public string TypeOfProductCode { get; set; }
        public string SupplierProductCodeType { get; set; }
        public string SupplierProductode { get; set; }
        public string BarcodeType { get; set; }
        public string Barcode { get; set; }
        public string ProductColour { get; set; }
        public string ProductSize { get; set; }
        public string RequestedDeliveryDateForThisOrderLine { get; set; }
        public string NumberOfItemsPerOrderUnit { get; set; }
        public string LineItemTotal { get; set; }
        public string ProductCategory { get; set; }
        public string LineStatus { get; set; }
        public string ShipFromWarehousePerLine { get; set; }
    }

    /// <summary>
    /// Transaction log entry linking an EDI file to a sale by SaleID.
    /// </summary>
    public class tEDI_Trans_Records
    {
        [Key]
        public int RecordID { get; set; }
        public string TransType { get; set; }
        /// <summary>
        /// Non-nullable int. A record saved without a sale carries 0.
        /// </summary>
        public int SaleID { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Non-nullable DateTime. If it is never set, it stores DateTime.MinValue, which many SQL
        /// date types reject on insert.
        /// </summary>
        public System.DateTime Date { get; set; }
        /// <summary>
        /// Status is a short with no enumeration here. The meaning of each value lives in the code
        /// that writes it.
        /// </summary>
        public short Status { get; set; }

    }

    /// <summary>
    /// Payment terminal settings keyed by merchant ID, giving one row per merchant.
    /// </summary>
    public class tEftPOSParm
    {
        [Key]
        public string MerchID { get; set; }
        public string TermID { get; set; }
        public string HostAddress { get; set; }
        /// <summary>
        /// The port is stored as a string. Convert it to a number before opening a connection, and
        /// expect failure on empty or non-numeric text.
        /// </summary>
        public string HostPort { get; set; }


    }

    /// <summary>
    /// Outgoing email queue row. Status is free text, so the values that mark a row as pending or
    /// finished must match the writer's spelling exactly.
    /// </summary>
    public class tEmailQueue
    {
        [Key]
        public int EMailQid { get; set; }
        public string FromEmail { get; set; }
        public string ToEmail { get; set; }
        public string EmailSubject { get; set; }
        public string EmailBody { get; set; }
        public string AttachmentPath { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Non-nullable, so it must be set on insert. Otherwise it stores DateTime.MinValue.
        /// </summary>
        public System.DateTime DateTimeInserted { get; set; }
        /// <summary>
        /// Stays null until the row is processed. A null value therefore marks a row that has not
        /// yet been handled.
        /// </summary>
        public System.DateTime? DateTimePrinted { get; set; }
        /// <summary>
        /// CC addresses sit in one string. Splitting into several recipients depends on the
        /// separator the writer used.
        /// </summary>
        public string EmailCC { get; set; }
    }

    /// <summary>
    /// Employee record keyed by a long ID. Flags such as IsInactive are strings rather than bool.
    /// </summary>
    public class tEmployee
    {
        [Key]
        public long EmployeeID { get; set; }
        public string IsPaidElectronically { get; set; }
        public long? CardRecordID { get; set; }
        public string CardIdentification { get; set; }
        public string Name { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string IsIndividual { get; set; }
        public string IsInactive { get; set; }
        public long? CurrencyID { get; set; }
        public string Picture { get; set; }
        public string Notes { get; set; }
        public string Identifiers { get; set; }
        public string IdentifierID { get; set; }
        public long? CustomList1ID { get; set; }
        public long? CustomList2ID { get; set; }
        public long? CustomList3ID { get; set; }
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string BSBCode { get; set; }
        public string BankAccountNumber { get; set; }
        public string BankAccountName { get; set; }
        /// <summary>
        /// Pay and rate figures use decimal, unlike the double amounts in the account and purchase
        /// records. Mixing them needs an explicit cast.
        /// </summary>
        public decimal? HourlyBillingRate { get; set; }
        public decimal? EstimatedCostPerHour { get; set; }
        public string EmploymentBasisID { get; set; }
        public System.DateTime? StartDate { get; set; }
        public long? TaxScaleID { get; set; }
        public string TaxFileNumber { get; set; }
        public System.DateTime? DateOfBirth { get; set; }
        public decimal? TotalRebates { get; set; }
        public decimal? ExtraTax { get; set; }
        public System.DateTime? TerminationDate { get; set; }
        public long? WagesExpenseAccountID { get; set; }
        public string PayBasisID { get; set; }
        public decimal? BasePay { get; set; }
        public string PayFrequencyID { get; set; }
        public string ChangeControl { get; set; }

    }

    public class tePremInspector
    {
        [Key]
        public int InspectorID { get; set; }
        public string InspectorName { get; set; }
        public string InspectorLabelCode { get; set; }
    }

    /// <summary>
    /// Purchase document header. Every money field is double.
    /// </summary>
    public class tePremPurchas
    {
        [Key]
        public int PurchaseID { get; set; }
        public int CardRecordID { get; set; }
        public string PurchaseNumber { get; set; }
        public string SupplierInvoiceNumber { get; set; }
        public string IsHistorical { get; set; }
        /// <summary>
        /// Non-nullable int. A purchase with no backorder reads as 0, not null.
        /// </summary>
        public int BackorderPurchaseID { get; set; }
        public System.DateTime? Date { get; set; }
        public string IsThirteenthPeriod { get; set; }
        public string ShipToAddress { get; set; }
        public string ShipToAddressLine1 { get; set; }
        public string ShipToAddressLine2 { get; set; }
        public string ShipToAddressLine3 { get; set; }
        public string ShipToAddressLine4 { get; set; }
        public string PurchaseTypeID { get; set; }
        public string PurchaseStatusID { get; set; }
        public int TermsID { get; set; }
        /// <summary>
        /// The outstanding balance is a stored column. It is not recomputed here from the lines,
        /// tax and payments, so it can disagree with them if only one side is written.
        /// </summary>
        public double TotalLines { get; set; }
        public double TaxExclusiveFreight { get; set; }
        public double TaxInclusiveFreight { get; set; }
        public int FreightTaxCodeID { get; set; }
        public double TotalTax { get; set; }
        public double TotalPaid { get; set; }
        public double TotalDeposits { get; set; }
        public double TotalDebits { get; set; }
        public double TotalDiscounts { get; set; }
        public double OutstandingBalance { get; set; }
        public string Memo { get; set; }
        public string Comment { get; set; }
        public int ShippingMethodID { get; set; }
        public System.DateTime? PromisedDate { get; set; }
        public string IsTaxInclusive { get; set; }
        public string IsPrinted { get; set; }
        public short DaysTillPaid { get; set; }
        public int CurrencyID { get; set; }
        public double TransactionExchangeRate { get; set; }
        public string OrderStatus { get; set; }
    }

    /// <summary>
    /// Purchase line. The key is ItemPurchaseLineID, and PurchaseLineID is a separate non-key
    /// column. Lookups by PurchaseLineID are not guaranteed to return a single row.
    /// </summary>
    public class tePremPurchaseLine
    {
        [Key]
        public long ItemPurchaseLineID { get; set; }
        public long PurchaseLineID { get; set; }
        /// <summary>
        /// Declared long here, while the parent purchase key is int. Joins compare the two after
        /// widening.
        /// </summary>
        public long PurchaseID { get; set; }
        public long LineNumber { get; set; }
        public string LineTypeID { get; set; }
        public string Description { get; set; }
        public double TaxExclusiveTotal { get; set; }
        public double TaxInclusiveTotal { get; set; }
        public long JobID { get; set; }
        public long TaxCodeID { get; set; }
        public double TaxBasisAmount { get; set; }
        public string TaxBasisAmountIsInclusive { get; set; }
        public double Quantity { get; set; }
        public long ItemID { get; set; }
        public double TaxExclusiveUnitPrice { get; set; }
        public double TaxInclusiveUnitPrice { get; set; }
        public double Discount { get; set; }
        /// <summary>
        /// Nullable int, while Quantity is double. A fractional ordered quantity cannot be matched
        /// exactly by a received count.
        /// </summary>
        public int? QtyReceived { get; set; }
        public string Barcode { get; set; }
        public string ItemNumber { get; set; }
        public string ItemName { get; set; }

    }

    /// <summary>
    /// Sale document header. Its layout mirrors the purchase header, but the money types are mixed:
    /// TotalLines and TaxExclusiveFreight are double, the other totals are decimal.
    /// </summary>
    public class tePremSale
    {
        [Key]
        public int SaleID { get; set; }
        public int CardRecordID { get; set; }
        public string SaleNumber { get; set; }
        public string SupplierInvoiceNumber { get; set; }
        public string IsHistorical { get; set; }
        public int BackorderSaleID { get; set; }
        public System.DateTime? Date { get; set; }
        public string IsThirteenthPeriod { get; set; }
        public string ShipToAddress { get; set; }
        public string ShipToAddressLine1 { get; set; }
        public string ShipToAddressLine2 { get; set; }
        public string ShipToAddressLine3 { get; set; }
        public string ShipToAddressLine4 { get; set; }
        public string SaleTypeID { get; set; }
        public string SaleStatusID { get; set; }
        public int TermsID { get; set; }
        /// <summary>
        /// C# does not add double and decimal without an explicit cast. For example, TotalLines +
        /// TotalTax needs (decimal)TotalLines first, and that conversion throws OverflowException
        /// for NaN or infinity.
        /// </summary>
        public double TotalLines { get; set; }
        public double TaxExclusiveFreight { get; set; }
        public decimal TaxInclusiveFreight { get; set; }
        public int FreightTaxCodeID { get; set; }
        public decimal TotalTax { get; set; }
        public decimal TotalPaid { get; set; }
        public decimal TotalDeposits { get; set; }
        public decimal TotalDebits { get; set; }
        public decimal TotalDiscounts { get; set; }
        public decimal OutstandingBalance { get; set; }
        public string Memo { get; set; }
        public string Comment { get; set; }
        public int ShippingMethodID { get; set; }
        public System.DateTime? PromisedDate { get; set; }
        public string IsTaxInclusive { get; set; }
        public string IsPrinted { get; set; }
        public short DaysTillPaid { get; set; }
        public int CurrencyID { get; set; }
        /// <summary>
        /// The exchange rate is double, so applying it to the decimal totals also needs a cast.
        /// </summary>
        public double TransactionExchangeRate { get; set; }
        public string OrderStatus { get; set; }
    }

    /// <summary>
    /// Sale line. As with purchases, the key is ItemSaleLineID rather than SaleLineID.
    /// </summary>
    public class tePremSaleLine
    {
        [Key]
        public long ItemSaleLineID { get; set; }
        public long SaleLineID { get; set; }
        public long SaleID { get; set; }
        public long LineNumber { get; set; }
        public string LineTypeID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Totals and unit prices are decimal, but Quantity and Discount are double. Quantity *
        /// TaxExclusiveUnitPrice needs a cast, such as (decimal)Quantity * price.
        /// </summary>
        public decimal TaxExclusiveTotal { get; set; }
        public decimal TaxInclusiveTotal { get; set; }
        public long JobID { get; set; }
        public long TaxCodeID { get; set; }
        public decimal TaxBasisAmount { get; set; }
        public string TaxBasisAmountIsInclusive { get; set; }
        public double Quantity { get; set; }
        public long ItemID { get; set; }
        public decimal TaxExclusiveUnitPrice { get; set; }
        public decimal TaxInclusiveUnitPrice { get; set; }
        public double Discount { get; set; }
        /// <summary>
        /// Carries a received-quantity column like the purchase line. It is nullable, so null means
        /// not recorded.
        /// </summary>
        public int? QtyReceived { get; set; }
        public string Barcode { get; set; }
        public string ItemNumber { get; set; }
        public string ItemName { get; set; }

    }
}
