/*
 * Maps each OrderStatusCode string key to its OrderStatusDesc text.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tOrderStatu
    {

        [Key]
        public string OrderStatusCode { get; set; }
        public string OrderStatusDesc { get; set; }
    }
}
