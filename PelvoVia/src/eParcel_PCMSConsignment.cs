/*
 * Consignment row keyed by ConsignmentNumber, holding delivery and return address lines, charge
 * and reference codes, notification fields, flags and manifest links. It shares the
 * SendPCMSManifest_Id Guid with the other eParcel rows, and its merchantlocationid and
 * manifestnumber strings mirror the names of the MerchantLocationId and ManifestNumber fields on
 * eParcel_PCMSManifest. Four address lines are held for delivery and for return, each with its own
 * suburb, state, postcode and country code.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class eParcel_PCMSConsignment
    {
        [Key]
        public string ConsignmentNumber { get; set; }
        public string ChargeCode { get; set; }
        public string InternalChargebackAccount { get; set; }
        public string ReferenceNo1 { get; set; }
        public string ReferenceNo2 { get; set; }
        public string DeliveryName { get; set; }
        public string DeliveryCompanyName { get; set; }
        public string EmailNotification { get; set; }
        public string DeliveryAddressLine1 { get; set; }
        public string DeliveryAddressLine2 { get; set; }
        public string DeliveryAddressLine3 { get; set; }
        public string DeliveryAddressLine4 { get; set; }
        public string DeliveryPhoneNumber { get; set; }
        public string DeliveryEmailAddress { get; set; }
        public string DeliverySuburb { get; set; }
        public string DeliveryStateCode { get; set; }
        public string DeliveryPostcode { get; set; }
        public string DeliveryCountryCode { get; set; }
        public string DeliveryInstructions { get; set; }
        /// <summary>
        /// Nullable bools such as this and ContainsDangerousGoods have three states: true, false
        /// and null for unset.
        /// </summary>
        public Nullable<bool> IsInternationalDelivery { get; set; }
        public string ReturnName { get; set; }
        public string ReturnAddressLine1 { get; set; }
        public string ReturnAddressLine2 { get; set; }
        public string ReturnAddressLine3 { get; set; }
        public string ReturnAddressLine4 { get; set; }
        public string ReturnSuburb { get; set; }
        public string ReturnStateCode { get; set; }
        public string ReturnPostcode { get; set; }
        public string ReturnCountryCode { get; set; }
        public string ReturnDeliveryInstructions { get; set; }
        public Nullable<DateTime> CreatedDateTime { get; set; }
        public string PostChargeToAccount { get; set; }
        /// <summary>
        /// IsSignatureRequired and DeliverPartConsignment are strings, not bools, so this class
        /// accepts any text for them.
        /// </summary>
        public string IsSignatureRequired { get; set; }
        public Nullable<decimal> CTCAmount { get; set; }
        public string DeliverPartConsignment { get; set; }
        public Nullable<bool> ContainsDangerousGoods { get; set; }
        public string ProfileId { get; set; }
        /// <summary>
        /// PCMSManifest_Id is a nullable decimal, separate from the non-nullable Guid
        /// SendPCMSManifest_Id below.
        /// </summary>
        public Nullable<decimal> PCMSManifest_Id { get; set; }
        public Guid SendPCMSManifest_Id { get; set; }
        public string merchantlocationid { get; set; }
        public string manifestnumber { get; set; }
        /// <summary>
        /// Processed2ManifestFile is a plain bool defaulting to false while its date is nullable,
        /// so the flag and the date can be set independently.
        /// </summary>
        public bool Processed2ManifestFile { get; set; }
        public Nullable<DateTime> DateProcessed2ManifestFile { get; set; }
    
    }
}
