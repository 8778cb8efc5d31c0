/*
 * Barcode row keyed by ItemCode plus Barcode, so one item can carry several barcodes; each has
 * FromUnit and ToUnit strings, a decimal Factor and a modified date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tAPI_Barcodes
    {
        [Key, Column(Order = 0)]
        public string ItemCode { get; set; }
        public string FromUnit { get; set; }
        public string ToUnit { get; set; }
        public decimal Factor { get; set; }
        [Key, Column(Order = 1)]
        public string Barcode { get; set; }
        public DateTime DateModified { get; set; }
    }
}
