/*
 * Records one sales order header per salesorder_id_Seqno int key. salesorder_id, the text order
 * id, is not the key, so two rows may share it. Dates, ids, totals and status are non-nullable,
 * and the money values are decimal.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_PDA_Mobile_Sales_Header
    {
        [Key]
        public int salesorder_id_Seqno { get; set; }
        public string salesorder_id { get; set; }
        public System.DateTime salesorder_date { get; set; }
        public System.DateTime expiry_date { get; set; }
        public int staff_id { get; set; }
        public int customer_id { get; set; }
        public string transaction { get; set; }
        public string original_id { get; set; }
        public string custom { get; set; }
        public string comments { get; set; }
        public decimal subtotal { get; set; }
        public decimal discount { get; set; }
        public decimal rounding { get; set; }
        public decimal total_ex { get; set; }
        public decimal total_inc { get; set; }
        /// <summary>
        /// status is a short code. exported is a non-nullable bool that starts false on a new
        /// instance.
        /// </summary>
        public short status { get; set; }
        public bool exported { get; set; }
        public string Customer_Name { get; set; }
        /// <summary>
        /// PDA_Mobile_Sales_Header_GUID is an optional Guid held beside the int key.
        /// </summary>
        public Nullable<System.Guid> PDA_Mobile_Sales_Header_GUID { get; set; }
    }
}
