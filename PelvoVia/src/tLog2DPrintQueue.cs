/*
 * Holds BarcodeText rows keyed on PrintID; Printed and DatePrinted are nullable, while
 * DateInserted is never null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tLog2DPrintQueue
    {

        [Key]
        public int PrintID { get; set; }
        public DateTime DateInserted { get; set; }
        public string BarcodeText { get; set; }
        public bool? Printed { get; set; }
        public DateTime? DatePrinted { get; set; }
    }
}
