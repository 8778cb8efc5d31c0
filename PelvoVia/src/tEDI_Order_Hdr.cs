/*
 * Row shape keyed by the string FileName, so there is one row per file name; tEDI_Order_Lines uses
 * FileName as the first part of its key. Nearly every property is a string, including those named
 * as dates, so no parsing or checking happens at this layer. InterchangeControlNumber is the only
 * number that cannot be null; GroupControlNumber and TransactionSetControlNumber are int?, and
 * Updated is a bool?.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tEDI_Order_Hdr
    {
        /// <summary>
        /// Nothing in this type rejects a null or empty FileName; what goes into the key is left to
        /// the code that fills the row.
        /// </summary>
        [Key]
        public string FileName { get; set; }
        public string DocumentTypeCode { get; set; }
        public string InterchangeSenderID { get; set; }
        public string InterchangeReceiverID { get; set; }
        public string DateofInterchange { get; set; }
        public string TimeofInterchange { get; set; }
        /// <summary>
        /// InterchangeControlNumber is int, not int?, so it never holds null; an unset value reads
        /// as 0, which cannot be told apart from a real 0.
        /// </summary>
        public int InterchangeControlNumber { get; set; }
        public string AcknowledgementRequested { get; set; }
        public string TestIndicator { get; set; }
        public string FunctionalID { get; set; }
        public string ApplicationSenderCode { get; set; }
        public string ApplicationReceiverCode { get; set; }
        /// <summary>
        /// Unlike InterchangeControlNumber, GroupControlNumber and TransactionSetControlNumber can
        /// record a missing value as null.
        /// </summary>
        public int? GroupControlNumber { get; set; }
        public int? TransactionSetControlNumber { get; set; }
        public string TransactionSetPurposeCode { get; set; }
        public string PurchaseOrderType { get; set; }
        public string PurchaseOrderNumber { get; set; }
        /// <summary>
        /// PurchaseOrderDate, RequestedDeliveryDate, DeliveryDate and the other fields named as
        /// dates are strings, so comparing two of them orders them as text, which matches time
        /// order only when both use the same fixed-width, year-first layout.
        /// </summary>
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
        /// <summary>
        /// ConsumerName1 through ConsumerPostcode are independent strings; nothing here requires
        /// them to be filled together.
        /// </summary>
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
        /// Updated is bool?, so null, false and true are distinct; a test of Updated == true counts
        /// null as not updated.
        /// </summary>
        public bool? Updated { get; set; }
    }
}
