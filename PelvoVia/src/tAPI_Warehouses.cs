/*
 * Row keyed by WHCode; WarehouseController passes on only WHCode and WHName, leaving the address
 * and phone properties unused there.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_Warehouses
    {
        [Key]
        public string WHCode { get; set; }
        public string WHName { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
    }
}
