/*
 * Row keyed by an int RecordID; FileName is not part of the key, so several rows may share a file
 * name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tEDI_Trans_Records
    {
        [Key]
        public int RecordID { get; set; }
        public string TransType { get; set; }
        public int SaleID { get; set; }
        public string FileName { get; set; }
        public System.DateTime Date { get; set; }
        /// <summary>
        /// Status is a short and Date a non-nullable DateTime, so neither holds null; an unset Date
        /// reads as DateTime.MinValue.
        /// </summary>
        public short Status { get; set; }

    }
}
