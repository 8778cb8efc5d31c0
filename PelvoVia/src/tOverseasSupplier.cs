/*
 * Entity row naming one overseas supplier, keyed by SupplierID.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tOverseasSupplier
    {
        [Key]
        public int SupplierID       { get; set; }
        public string Name      { get; set; }
    }
}
