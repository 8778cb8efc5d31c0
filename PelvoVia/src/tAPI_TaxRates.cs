/*
 * Row shape holding only its string key Code.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_TaxRates
    {
        [Key]
        public string Code { get; set; }
    }
}
