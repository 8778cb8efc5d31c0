/*
 * Row shape whose key is EDIInvoiceHdrID itself, the name of tEDI_Invoice_Hdr's key, so the table
 * holds at most one row per id; the other properties are strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tEDI_Invoice_Summary
    {
        [Key]
        public int EDIInvoiceHdrID { get; set; }
        public string RecordType { get; set; }
        public string INTOTINV { get; set; }
        public string INAMTTOT { get; set; }
        public string INTEXINV { get; set; }
        public string INTOTTAX { get; set; }
        public string INUNTINV { get; set; }
        public string INWGHTKG { get; set; }
        public string INTAXHED { get; set; }
    }
}
