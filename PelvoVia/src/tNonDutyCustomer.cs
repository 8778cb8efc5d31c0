/*
 * Names customers by their CustomerID key, one row per customer.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tNonDutyCustomer
    {

        [Key]
        public int CustomerID { get; set; }
        public string Name { get; set; }
    }
}
