/*
 * Row shape holding only its int key AddressID.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAddress
    {
        [Key]
        public int AddressID { get; set; }
    }
}
