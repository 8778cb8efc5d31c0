/*
 * Holds one header record keyed by the Guid POD_GUID_ID. tVALBERO_POD_Delivery_Details and
 * tVALBERO_POD_Details_Lines carry a field of that name and type.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_POD_Details_Header
    {
        [Key]
        public System.Guid POD_GUID_ID { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so an unset instance reads DateTime.MinValue.
        /// </summary>
        public System.DateTime DateInserted { get; set; }
        public System.DateTime DateModified { get; set; }
        public string Reference { get; set; }
        public string PODSignature { get; set; }
        public string PODSignatureName { get; set; }
        public string PDA_ID { get; set; }
        /// <summary>
        /// There are two payment slots, each an amount and a tender type. The amounts are plain
        /// decimals and read 0 when not set, while InvoicePaid below is a nullable bool.
        /// </summary>
        public decimal Payment_Amount_1 { get; set; }
        public string Tender_Type_1 { get; set; }
        public decimal Payment_Amount_2 { get; set; }
        public string Tender_Type_2 { get; set; }
        public string Status { get; set; }
        public Nullable<bool> InvoicePaid { get; set; }
        public string CustomerID { get; set; }
        public string CustomerName { get; set; }
        /// <summary>
        /// The carton counts are nullable shorts, so null is distinct from 0.
        /// </summary>
        public Nullable<short> CartonsConsigned { get; set; }
        public Nullable<short> CartonsDelivered { get; set; }
        public string DeliveryPDA_ID { get; set; }
        /// <summary>
        /// These are ten string slots, Extra1 to Extra10, and nothing here gives them a meaning or
        /// a format.
        /// </summary>
        public string POD_Header_Extra1 { get; set; }
        public string POD_Header_Extra2 { get; set; }
        public string POD_Header_Extra3 { get; set; }
        public string POD_Header_Extra4 { get; set; }
        public string POD_Header_Extra5 { get; set; }
        public string POD_Header_Extra6 { get; set; }
        public string POD_Header_Extra7 { get; set; }
        public string POD_Header_Extra8 { get; set; }
        public string POD_Header_Extra9 { get; set; }
        public string POD_Header_Extra10 { get; set; }
    }
}
