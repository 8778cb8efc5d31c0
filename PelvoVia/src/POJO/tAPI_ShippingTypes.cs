/*
 * Row keyed by AbsEntry, held as a string, with ShipVia and Description alongside.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia.POJO
{
    public class tAPI_ShippingTypes
    {
        [Key]
        public string AbsEntry { get; set; }
        public string ShipVia { get; set; }
        public string Description { get; set; }
    }
}
