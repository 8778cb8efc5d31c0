/*
 * Holds one supplier record as plain properties with no behaviour, keyed by the int supplier_id.
 * Contact details come as two parallel blocks of fields, one prefixed main_ and one other_. Each
 * block has its own contact, position, address, phone, fax and email.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tRMSupplier
    {
        [Key]
        public int supplier_id { get; set; }
        public string barcode { get; set; }
        public string supplier { get; set; }
        public short grade { get; set; }
        public bool inactive { get; set; }
        /// <summary>
        /// This starts the main_ block. Every field in it is a string, so any of them can be null
        /// or empty.
        /// </summary>
        public string main_contact { get; set; }
        public string main_position { get; set; }
        public string main_addr1 { get; set; }
        public string main_addr2 { get; set; }
        public string main_addr3 { get; set; }
        public string main_suburb { get; set; }
        public string main_state { get; set; }
        public string main_postcode { get; set; }
        public string main_country { get; set; }
        public string main_phone { get; set; }
        public string main_fax { get; set; }
        public string main_email { get; set; }
        /// <summary>
        /// This starts the other_ block, which mirrors the main_ block field for field. Code that
        /// copies one block to the other must keep the names paired, for example main_suburb with
        /// other_suburb.
        /// </summary>
        public string other_contact { get; set; }
        public string other_position { get; set; }
        public string other_addr1 { get; set; }
        public string other_addr2 { get; set; }
        public string other_addr3 { get; set; }
        public string other_suburb { get; set; }
        public string other_state { get; set; }
        public string other_postcode { get; set; }
        public string other_country { get; set; }
        public string other_phone { get; set; }
        public string other_fax { get; set; }
        public string other_email { get; set; }
        public bool freight_free { get; set; }
        public bool reject_backorders { get; set; }
        public bool exported { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, unlike the nullable dates on tRMStock, so unset it
        /// reads DateTime.MinValue.
        /// </summary>
        public System.DateTime date_modified { get; set; }
        public string custom1 { get; set; }
        public string custom2 { get; set; }
        /// <summary>
        /// This is a plain int, so an unset value reads 0.
        /// </summary>
        public int delivery_delay { get; set; }
        public string abn { get; set; }
    }
}
