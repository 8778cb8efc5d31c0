/*
 * Holds one customer record as plain public properties with no behaviour. The DataAnnotations Key
 * attribute marks customer_id as its single primary key.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tRMCustomer
    {
        /// <summary>
        /// This is an int, so an instance created without setting it holds 0 until a value is
        /// assigned.
        /// </summary>
        [Key]
        public int customer_id { get; set; }
        public string barcode { get; set; }
        public short grade { get; set; }
        public string notes { get; set; }
        public string comments { get; set; }
        /// <summary>
        /// Like every bool in this class, an unset value reads false, so false cannot be told apart
        /// from a value that was never set.
        /// </summary>
        public bool status { get; set; }
        public string custom1 { get; set; }
        public string custom2 { get; set; }
        public bool inactive { get; set; }
        /// <summary>
        /// This is non-nullable, so a record that never sets it holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        public System.DateTime date_modified { get; set; }
        public string surname { get; set; }
        public string given_names { get; set; }
        public string position { get; set; }
        public string company { get; set; }
        public string salutation { get; set; }
        public bool account { get; set; }
        public int opened_id { get; set; }
        public int owner_id { get; set; }
        /// <summary>
        /// It is a decimal, so amounts keep exact base-10 digits, and an unset value is 0.
        /// </summary>
        public decimal limit { get; set; }
        public short days { get; set; }
        public bool fromEOM { get; set; }
        public string addr1 { get; set; }
        public string addr2 { get; set; }
        public string addr3 { get; set; }
        public string suburb { get; set; }
        public string state { get; set; }
        public string postcode { get; set; }
        public string country { get; set; }
        public string phone { get; set; }
        public string fax { get; set; }
        public string mobile { get; set; }
        public string email { get; set; }
        public string abn { get; set; }
        public bool overseas { get; set; }
        public bool external { get; set; }
    }
}
