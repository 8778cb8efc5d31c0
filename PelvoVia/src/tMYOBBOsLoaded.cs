/*
 * Keyed on an int sale ID, each row holds an InvoiceNumber, a nullable Date and DateRemoved, and
 * IsPrinted as text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tMYOBBOsLoaded
    {

        [Key]
        public int MYOBSaleID { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? Date { get; set; }
        public DateTime? DateRemoved { get; set; }
        public string IsPrinted { get; set; }
    }
}
