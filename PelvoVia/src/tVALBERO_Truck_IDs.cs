/*
 * Keyed by the string TruckTypeID, with NoPallets held as a string rather than a number.
 */
namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_Truck_IDs
    {
        [Key]
        public string TruckTypeID { get; set; }
        public string NoPallets { get; set; }
    }
}
