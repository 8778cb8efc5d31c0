/*
 * Row shape keyed by its own int EDIInvoiceLineID, with EDIInvoiceHdrID as a plain non-key int, so
 * many rows can carry the same EDIInvoiceHdrID as tEDI_Invoice_Hdr's key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tEDI_Invoice_Lines
    {
        [Key]
        public int EDIInvoiceLineID { get; set; }
        /// <summary>
        /// EDIInvoiceHdrID is non-nullable, so every row holds some header id, 0 if never set.
        /// </summary>
        public int EDIInvoiceHdrID { get; set; }
        public string RecordType { get; set; }
        /// <summary>
        /// INLINENO is text, so sorting lines by it puts "10" before "2".
        /// </summary>
        public string INLINENO { get; set; }
        public string INBARCOD { get; set; }
        public string INPRDCOD { get; set; }
        public string INDESCRP { get; set; }
        public string INUNOMSR { get; set; }
        public string INPCKQTY { get; set; }
        public string INUNTPRI { get; set; }
        public string INQTYORD { get; set; }
        public string INQTYINV { get; set; }
        public string INBORQTY { get; set; }
        public string INVALTAX { get; set; }
        public string INTAXPER { get; set; }
        public string INBEFTAX { get; set; }
        public string INAFTTAX { get; set; }
        public string ININVDSC { get; set; }
        public string INDSCRAT { get; set; }
        public string INEXPRCE { get; set; }
        public string INBYPRCD { get; set; }
        public string INCURRCD { get; set; }
        public string INCSTQTY { get; set; }
        public string INUOMSHP { get; set; }
        public string INLINTXT { get; set; }
        public string INLINEPO { get; set; }
        public string INPRDCAT { get; set; }

    }
}
