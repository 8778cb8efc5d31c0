/*
 * Row keyed by CardCode; SupplierController's keyword search matches CardCode and CardName.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_Suppliers
    {
        [Key]
        public string CardCode { get; set; }
        public string CardName { get; set; }
    }
}
