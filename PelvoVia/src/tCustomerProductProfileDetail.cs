/*
 * Maps a customer's product name, module and account code, keyed by Customer_ID alone, so there is
 * one row per Customer_ID.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tCustomerProductProfileDetail
    {
        [Key]
        public string Customer_ID { get; set; }
        public string Product_Name { get; set; }
        public string Product_Module { get; set; }
        public string AccountCode { get; set; }

    }

}
