/*
 * Maps a tax code, keyed by the code string, to its description and decimal rate.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_TaxCodes
    {
        [Key]
        public string Code { get; set; }

        public string Description { get; set; }
        public Decimal Rate { get; set; }
    }
}
