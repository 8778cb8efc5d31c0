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
        /// A non-nullable DateTime left unset is DateTime.MinValue, which lies below the range of
        /// the SQL Server datetime type, so PostingDate must be assigned before saving to such a
        /// column.
        /// </summary>
        [Key, Column(Order = 2)]
        public System.DateTime PostingDate { get; set; }
        [Key, Column(Order = 3)]
        public string TransID { get; set; }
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
        /// Sent2Host is a string flag rather than a bool, so any compare must match the exact
        /// stored text; Sent2HostDateTime stays null until a value is set.
        /// </summary>
        public string Sent2Host { get; set; }
        public Nullable<System.DateTime> Sent2HostDateTime { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Header of a store transaction. The customer, sale line, serial, tender and signature records
    /// share StoreCode, PostingDate and TransID with it, but no navigation property links them.
    /// </summary>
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
        /// <summary>
        /// TransDate is non-nullable, so an unset value is DateTime.MinValue, while TransactionTime
        /// may be null.
        /// </summary>
        public System.DateTime TransDate { get; set; }
        /// <summary>
        /// ClosedYN, VoidYN and DeletedTransaction are text flags, not bools.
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
        public string VoidedTransID { get; set; }
        public string DeletedTransaction { get; set; }
        public Nullable<int> Period { get; set; }
        public Nullable<int> WeekNo { get; set; }
        public Nullable<System.DateTime> WeekStartDate { get; set; }
        public string OriginalTransID { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Change is nullable, so an unset amount reads as null, not zero.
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

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// One sold item within a transaction. SaleLineNo orders the lines and matches
    /// tREMOTETransSaleLineSerial.SaleLineNo.
    /// </summary>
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
        public decimal SaleQty { get; set; }
        /// <summary>
        /// The unit amount includes tax. SaleTaxUnitAmount is nullable and is held apart from it,
        /// so nothing here keeps the two values consistent.
        /// </summary>
        public decimal SaleUnitAmountIncTax { get; set; }
        public decimal SaleTaxRate { get; set; }
        public decimal SaleUnitDiscount { get; set; }
        public string SalesPerson { get; set; }
        public Nullable<decimal> SaleRRP { get; set; }
        public Nullable<decimal> SaleTaxUnitAmount { get; set; }
        public string SKUDescription { get; set; }
        public string CurrencyCode { get; set; }
        public string HOSKU { get; set; }
        public Nullable<decimal> Cost { get; set; }
        public string ItemID { get; set; }
        public string Sent2Host { get; set; }
        public Nullable<System.DateTime> Sent2HostDateTime { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Serial or batch allocation for one sale line. Several rows may share a SaleLineNo when the
    /// quantity is split across batches.
    /// </summary>
    public class tREMOTETransSaleLineSerial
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
        [Key, Column(Order = 5)]
        public string SerialBatch { get; set; }
        public Nullable<System.DateTime> ExpiryDate { get; set; }
        /// <summary>
        /// QtyThisSerialBatch is the share of the line quantity taken from this serial or batch.
        /// For example, a line of 5 could be covered by rows of 3 and 2.
        /// </summary>
        public decimal QtyThisSerialBatch { get; set; }
        public string ItemNumberThisSerialBatch { get; set; }
        public string Sent2Host { get; set; }
        public Nullable<System.DateTime> Sent2HostDateTime { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// One payment on a transaction, ordered by TenderLine.
    /// </summary>
    public class tREMOTETransSaleTender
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
        public int TenderLine { get; set; }
        public string TenderType { get; set; }
        public decimal TenderAmount { get; set; }
        public string TDets1 { get; set; }
        public string TDets2 { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// ForeignTenderAmount is nullable and only has meaning alongside a CurrencyCode;
        /// TenderAmount is always present.
        /// </summary>
        public Nullable<decimal> ForeignTenderAmount { get; set; }
        public string Search { get; set; }
        public string Sent2Host { get; set; }
        public Nullable<System.DateTime> Sent2HostDateTime { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Signature captured for a transaction. SigContents holds the data as a string next to its
    /// file name.
    /// </summary>
    public class tREMOTETransSignature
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
        public string SigFileName { get; set; }
        public string SigContents { get; set; }
        public string Sent2Host { get; set; }
        public Nullable<System.DateTime> Sent2HostDateTime { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Install record keyed by AppCode. Both timestamps are non-nullable, so unset values are
    /// DateTime.MinValue.
    /// </summary>
    public class tVALBEROInstall
    {
        [Key]
        public string AppCode { get; set; }
        public System.DateTime InstallDateTime { get; set; }
        public System.DateTime LastLoginDateTime { get; set; }
        public string InstallType { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Lock row keyed by LockType and LockInstance, so a context tracks one instance per type and
    /// LockInstance.
    /// </summary>
    public class tVALBEROLockStatu
    {
        [Key, Column(Order = 0)]
        public string LockType { get; set; }
        [Key, Column(Order = 1)]
        public string LockInstance { get; set; }
        public string LockStatus { get; set; }
        public Nullable<System.DateTime> Dateinserted { get; set; }
        public Nullable<System.DateTime> DateModified { get; set; }
        public string LockOwner { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Request status row keyed by RequestType alone. RequestParameters is free text.
    /// </summary>
    public class tRICGSAPB1_Request_Status
    {
        [Key]
        public string RequestType { get; set; }
        public string RequestInstance { get; set; }
        public string RequestStatus { get; set; }
        public Nullable<System.DateTime> Dateinserted { get; set; }
        public Nullable<System.DateTime> DateModified { get; set; }
        public string RequestParameters { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// One scan counted during a stocktake. The Guid key lets each scan be inserted separately, so
    /// repeat scans of an item are separate rows.
    /// </summary>
    public class tVALBERO_Consolidated_Stocktake_Scans
    {
        [Key]
        public System.Guid ScanID { get; set; }
        public string StocktakeID { get; set; }
        public string SectionID { get; set; }
        public int ItemID { get; set; }
        public string ItemNumber { get; set; }
        /// <summary>
        /// ItemCount is decimal, so counts may be fractional.
        /// </summary>
        public decimal ItemCount { get; set; }
        public System.DateTime CountDateTime { get; set; }
        /// <summary>
        /// InHOSystem is nullable, which gives three states: true, false, or not yet known.
        /// </summary>
        public Nullable<bool> InHOSystem { get; set; }
        public Nullable<int> LOCNO { get; set; }
        public string ITEMCOLOUR { get; set; }
        public string ITEMSIZE { get; set; }
        public string Batch_Serial_No { get; set; }
        public Nullable<System.DateTime> Expiry_Date { get; set; }
        public Nullable<int> SEQNO { get; set; }
        public Nullable<int> BinID { get; set; }
        public string LOCATION { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Dimension capture row. Volume is stored as its own field and is not computed from Length,
    /// Width and Height here, so the four values can disagree.
    /// </summary>
    public class tVALBERO_Cube_Tape_Audit
    {
        [Key]
        public int RecordID { get; set; }
        public Nullable<System.DateTime> DateTimeInserted { get; set; }
        public Nullable<int> Length { get; set; }
        public Nullable<int> Width { get; set; }
        public Nullable<int> Height { get; set; }
        public Nullable<int> Volume { get; set; }
        public Nullable<long> SeqNo { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Assembly order line keyed by a Guid. SysUniqueID, OrderNumber and LineNumber are plain
    /// fields and carry no uniqueness rule in this class.
    /// </summary>
    public class tVALBERO_Mobile_AssemblyOrderLines
    {
        [Key]
        public System.Guid GUID_ID { get; set; }
        public long SysUniqueID { get; set; }
        public string OrderNumber { get; set; }
        public int LineNumber { get; set; }
        public long ItemID { get; set; }
        public string StockCode { get; set; }
        public string LocationID { get; set; }
        public long LocationBinID { get; set; }
        public decimal Quantity { get; set; }
        public string Batch_Serial_No { get; set; }
        public Nullable<System.DateTime> Expiry_Date { get; set; }
        public string BarCodeScanned { get; set; }
        /// <summary>
        /// Processed2ERP is a text flag.
        /// </summary>
        public string Processed2ERP { get; set; }
        public string LabelDetails { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Records each file name once through its key, so a second row with the same name collides
    /// with the first in a context.
    /// </summary>
    public class tVALBERO_MOBPOS_XML_Files_Processed
    {
        [Key]
        public string XML_File_Name { get; set; }
        public Nullable<System.DateTime> Modified_Date { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Stock template keyed by CustomerID and StockID, so a context tracks one instance per stock
    /// item of a customer.
    /// </summary>
    public class tVALBERO_PDA_Customer_Stock_Template
    {
        [Key, Column(Order = 0)]
        public int CustomerID { get; set; }
        public string ProfileID { get; set; }
        public string StockCode { get; set; }
        [Key, Column(Order = 1)]
        public int StockID { get; set; }
        public Nullable<decimal> IdealStock { get; set; }
        public Nullable<decimal> MinReorderAmount { get; set; }
        public string Note { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Handheld device settings keyed by the device identifier. Active, LoggedIn and
    /// AllowMultipleLogIn are nullable bools, so null must be handled separately from false.
    /// </summary>
    public class tVALBERO_PDA_IDs
    {
        [Key]
        public string PDA_ID { get; set; }
        public string Owner { get; set; }
        public Nullable<bool> Active { get; set; }
        public Nullable<bool> LoggedIn { get; set; }
        public Nullable<System.DateTime> WhenLastloggedIn { get; set; }
        public Nullable<bool> AllowMultipleLogIn { get; set; }
        public string PassWord { get; set; }
        public string IISurl { get; set; }
        public string InternetLogin { get; set; }
        public string InternetPassword { get; set; }
        public string SQLVirtualFolder { get; set; }
        public string SQLUserID { get; set; }
        public string SQLPassword { get; set; }
        public string ExoDBName { get; set; }
        public string MirrorDataSource { get; set; }
        public string ExtDataSource { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Job header from a handheld. tVALBERO_PDA_Jobs and tVALBERO_PDA_JobTimeAllocations point to
    /// it through their nullable JobHeaderID.
    /// </summary>
    public class tVALBERO_PDA_JobHeader
    {
        [Key]
        public System.Guid JobHeaderID { get; set; }
        public Nullable<int> JobNO { get; set; }
        public string JobCode { get; set; }
        public Nullable<System.DateTime> DateInserted { get; set; }
        public string PODSignature { get; set; }
        public string PODSignatureName { get; set; }
        public string PDA_ID { get; set; }
        public Nullable<long> BranchNo { get; set; }
        public Nullable<long> StaffNo { get; set; }
        public Nullable<long> SYSUNIQUEID_JOB_TASK_RESOURCES { get; set; }
        public Nullable<bool> JobCompleted { get; set; }
        public string Private_Note { get; set; }
        public string Customer_Name { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// One stock line on a job.
    /// </summary>
    public class tVALBERO_PDA_Jobs
    {
        [Key]
        public System.Guid JobID { get; set; }
        public Nullable<int> JobNO { get; set; }
        public string JobCode { get; set; }
        public string StockCode { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<System.DateTime> DateInserted { get; set; }
        public string Batch_Serial_No { get; set; }
        public Nullable<System.DateTime> Expiry_Date { get; set; }
        public Nullable<int> LocationID { get; set; }
        public Nullable<int> LocationBinID { get; set; }
        public string Status { get; set; }
        public Nullable<int> JobTaskID { get; set; }
        /// <summary>
        /// StaffNo is an int here but a long on the job header, so copying from the header needs a
        /// narrowing conversion.
        /// </summary>
        public Nullable<int> StaffNo { get; set; }
        public Nullable<long> SYSUNIQUEID_JOB_TASK_RESOURCES { get; set; }
        public Nullable<System.Guid> JobHeaderID { get; set; }
        public Nullable<long> SeqNo { get; set; }
        public Nullable<decimal> QtyScanned { get; set; }
        public Nullable<bool> ScannedtoInvoice { get; set; }
        public string BarCode1 { get; set; }
        public string BarCode2 { get; set; }
        public string BarCode3 { get; set; }
        /// <summary>
        /// Each multiplier pairs with the BarCode field of the same number; short limits it to
        /// 32767.
        /// </summary>
        public Nullable<short> X_VALBERO_Barcode1Multiplier { get; set; }
        public Nullable<short> X_VALBERO_Barcode2Multiplier { get; set; }
        public Nullable<short> X_VALBERO_Barcode3Multiplier { get; set; }
        public Nullable<long> LineType { get; set; }
        public Nullable<long> KitSeqno { get; set; }
        public string KitCode { get; set; }
        /// <summary>
        /// NewLineFromPDA marks lines added on the device, as opposed to lines sent to it.
        /// </summary>
        public Nullable<bool> NewLineFromPDA { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Time booked against a job. Hours is stored as its own field and is not derived from FromTime
    /// and ToTime here.
    /// </summary>
    public class tVALBERO_PDA_JobTimeAllocations
    {
        [Key]
        public System.Guid JobTimeAllocationID { get; set; }
        public Nullable<int> JobNO { get; set; }
        public string JobCode { get; set; }
        public string LabourCode { get; set; }
        public Nullable<System.DateTime> FromTime { get; set; }
        public Nullable<System.DateTime> ToTime { get; set; }
        public Nullable<decimal> Hours { get; set; }
        public Nullable<int> JobScaleID { get; set; }
        public string Status { get; set; }
        public string Notes { get; set; }
        public Nullable<int> JobTaskID { get; set; }
        public Nullable<int> StaffNo { get; set; }
        public Nullable<System.DateTime> DateInserted { get; set; }
        public Nullable<System.Guid> JobHeaderID { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Mobile settings row keyed by ConfigID.
    /// </summary>
    public class tVALBERO_PDA_Mobile_Config
    {
        [Key]
        public int ConfigID { get; set; }
        public string SMTPServer { get; set; }
        public string SMTPUser { get; set; }
        public string SMTPPass { get; set; }
        public string FROMEmail { get; set; }
        public Nullable<bool> PDA_Sales_Show_Cost { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Mobile sales order header. salesorder_id_Seqno is the key; salesorder_id is the text that
    /// the order lines match on.
    /// </summary>
    public class tVALBERO_PDA_Mobile_Sales_Header
    {
        [Key]
        public int salesorder_id_Seqno { get; set; }
        public string salesorder_id { get; set; }
        /// <summary>
        /// Both dates are non-nullable and read as DateTime.MinValue when unset.
        /// </summary>
        public System.DateTime salesorder_date { get; set; }
        public System.DateTime expiry_date { get; set; }
        public int staff_id { get; set; }
        public int customer_id { get; set; }
        public string transaction { get; set; }
        public string original_id { get; set; }
        public string custom { get; set; }
        public string comments { get; set; }
        /// <summary>
        /// Money totals are decimal and non-nullable, so unset values are 0.
        /// </summary>
        public decimal subtotal { get; set; }
        public decimal discount { get; set; }
        public decimal rounding { get; set; }
        public decimal total_ex { get; set; }
        public decimal total_inc { get; set; }
        public short status { get; set; }
        public bool exported { get; set; }
        public string Customer_Name { get; set; }
        public Nullable<System.Guid> PDA_Mobile_Sales_Header_GUID { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Mobile sales order line. Prices are nullable decimals, but quantity is a nullable double.
    /// </summary>
    public class tVALBERO_PDA_Mobile_Sales_OrdersLine
    {
        [Key]
        public int line_id_Seqno { get; set; }
        public int line_id { get; set; }
        public string salesorder_id { get; set; }
        public string stock_id { get; set; }
        public Nullable<decimal> cost_ex { get; set; }
        public Nullable<decimal> cost_inc { get; set; }
        public string sales_tax { get; set; }
        public Nullable<decimal> sell_ex { get; set; }
        public Nullable<decimal> sell_inc { get; set; }
        public Nullable<decimal> rrp { get; set; }
        public Nullable<decimal> print_ex { get; set; }
        public Nullable<decimal> print_inc { get; set; }
        public Nullable<double> quantity { get; set; }
        /// <summary>
        /// parentline_id links a component line to its package line, which has package set to true.
        /// </summary>
        public Nullable<int> parentline_id { get; set; }
        public bool package { get; set; }
        public Nullable<short> status { get; set; }
        public Nullable<int> orderline_id { get; set; }
        public Nullable<short> unitof_measure { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Sales user keyed by name and tied to a device through PDA_ID.
    /// </summary>
    public class tVALBERO_PDA_Mobile_Sales_Users
    {
        [Key]
        public string Sales_User_Name { get; set; }
        public string Sales_User_Email { get; set; }
        public string PDA_ID { get; set; }
        public string Sales_Group_Name { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Pallet allocation keyed by PurchaseOrderNumber and Pallet_ID, so a context tracks each
    /// pallet of an order number.
    /// </summary>
    public class tVALBERO_PDA_PalletAllocationPO
    {
        [Key, Column(Order = 0)]
        public long PurchaseOrderNumber { get; set; }
        [Key, Column(Order = 1)]
        public long Pallet_ID { get; set; }
        public Nullable<bool> Audited { get; set; }
        public Nullable<bool> Checked { get; set; }
        public string Status { get; set; }
        public System.DateTime DateInserted { get; set; }
        public System.DateTime DateModified { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// One stock line on a pallet build, keyed by a Guid. Pallet_ID groups the lines and
    /// PalletBuild_LineNumber orders them.
    /// </summary>
    public class tVALBERO_PDA_Pallet_Build_Details
    {
        [Key]
        public System.Guid PalletBuild_ID { get; set; }
        public long Pallet_ID { get; set; }
        public string Pallet_Type { get; set; }
        public short PalletBuild_LineNumber { get; set; }
        public string StockCode { get; set; }
        public decimal QtyBuilt { get; set; }
        public string Batch_Serial_No { get; set; }
        public Nullable<System.DateTime> Expiry_Date { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Checked is text here but a nullable bool on tVALBERO_PDA_PalletAllocationPO.
        /// </summary>
        public string Checked { get; set; }
        public Nullable<long> LocationIDChecked { get; set; }
        public Nullable<long> LocationID { get; set; }
        public Nullable<decimal> QtyAudited { get; set; }
        public System.DateTime DateInserted { get; set; }
        public System.DateTime DateModified { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// One survey question. ReliesOnQuestionNumber and ReliesonQuestionValue name another question
    /// in the same survey and the answer it must have.
    /// </summary>
    public class tVALBERO_PDA_Surveys
    {
        [Key]
        public System.Guid QuestionID { get; set; }
        public string SurveyName { get; set; }
        public short QuestionNumber { get; set; }
        public string Type { get; set; }
        public string Question { get; set; }
        public string ListValues { get; set; }
        /// <summary>
        /// Length is nullable, so a question may have no length set.
        /// </summary>
        public Nullable<short> Length { get; set; }
        public Nullable<short> ReliesOnQuestionNumber { get; set; }
        public string ReliesonQuestionValue { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// One answer. Related_System_Key_1, Related_System_Key_2 and Related_Header_GUID tie it to
    /// records elsewhere, as named by SYSTEM_FROM.
    /// </summary>
    public class tVALBERO_PDA_Surveys_Answers
    {
        [Key]
        public System.Guid AnswerID { get; set; }
        public string SurveyName { get; set; }
        public string Customer_ID { get; set; }
        public Nullable<short> QuestionNumber { get; set; }
        public string Type { get; set; }
        public Nullable<System.DateTime> DateInserted { get; set; }
        public string Status { get; set; }
        public string Answer { get; set; }
        public string PDA_ID { get; set; }
        public string Related_System_Key_1 { get; set; }
        public string Related_System_Key_2 { get; set; }
        public Nullable<System.Guid> Related_Header_GUID { get; set; }
        public string SYSTEM_FROM { get; set; }
    }
}

namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Sale line used for picking, keyed by ItemSaleLineGUID, which varies per line. Lines of the
    /// same sale share SaleGUID.
    /// </summary>
    public class tVALBERO_PDA_tItemSaleLines
    {
        public System.Guid SaleGUID { get; set; }
        [Key]
        public System.Guid ItemSaleLineGUID { get; set; }
        public int ItemSaleLineID { get; set; }
        public int SaleLineID { get; set; }
        public int SaleID { get; set; }
        public int LineNumber { get; set; }
        public string LineTypeID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Amounts here are double, not decimal, so binary rounding can leave small differences in
        /// totals.
        /// </summary>
        public double TaxExclusiveTotal { get; set; }
        public double TaxInclusiveTotal { get; set; }
        public int JobID { get; set; }
        public int TaxCodeID { get; set; }
        public double TaxBasisAmount { get; set; }
        /// <summary>
        /// TaxBasisAmountIsInclusive and ItemPriceContainedTax are text flags.
        /// </summary>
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
        /// Quantities are nullable doubles. For example, with OriginalQtyOrdered 10 and QtyPicked
        /// 7, BOQty would be expected to hold 3, but nothing in this class enforces that.
        /// </summary>
        public Nullable<double> OriginalQtyOrdered { get; set; }
        public Nullable<double> QtyPicked { get; set; }
        public Nullable<double> BOQty { get; set; }
        public Nullable<double> QtyintoMYOB { get; set; }
        public string ExtraBinCode { get; set; }
        public Nullable<int> X_SOLINEID { get; set; }
        public Nullable<int> PickingStatus { get; set; }
        public Nullable<int> DivNo { get; set; }
        public Nullable<int> CartonsUsed { get; set; }
        public string OverRide4PickingItemNumber { get; set; }
        public string OverRide4PickingBarCode1 { get; set; }
        /// <summary>
        /// The OverRide4Picking fields hold picking values that can replace the item number,
        /// barcode, quantity and pack amount.
        /// </summary>
        public Nullable<decimal> OverRide4PickingQty2BPicked { get; set; }
        public Nullable<decimal> OverRide4PickingPackAmount { get; set; }
        public Nullable<long> X_OST_SALESYSUNIQUEID { get; set; }
        public Nullable<System.DateTime> TimeSalePicked { get; set; }
        public string PickedBYID { get; set; }
        public Nullable<double> Min { get; set; }
        public Nullable<double> Max { get; set; }
        public Nullable<double> QOH { get; set; }
        public Nullable<double> QOO { get; set; }
        public Nullable<double> QOSO { get; set; }
        public string StockCode { get; set; }
        /// <summary>
        /// Sales1 to Sales12 are twelve separate nullable sales figures.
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
    }
}
