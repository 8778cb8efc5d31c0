/*
 * Row shape keyed by the int EDIInvoiceHdrID, a name that tEDI_Invoice_Lines and
 * tEDI_Invoice_Summary also carry. Apart from the key and Updated, every property is a string, so
 * whatever text the row holds is loaded and saved without parsing or range checks.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tEDI_Invoice_Hdr
    {
        /// <summary>
        /// The key is a non-nullable int, so a fresh instance carries 0 until a value is assigned.
        /// </summary>
        [Key]
        public int EDIInvoiceHdrID { get; set; }

        /// <summary>
        /// RecordType also appears on tEDI_Invoice_Lines and tEDI_Invoice_Summary.
        /// </summary>
        public string RecordType { get; set; }
        public string SNDIID { get; set; }
        public string RECIID { get; set; }
        public string INTRNTYP { get; set; }
        /// <summary>
        /// ININVDAT, like ININVTIM and the other fields here, is a string, so any format has to be
        /// known and parsed by the code that reads it.
        /// </summary>
        public string ININVDAT { get; set; }
        public string ININVNUM { get; set; }
        public string INORIGIN { get; set; }
        public string INDELDAT { get; set; }
        public string INPODATE { get; set; }
        public string INPONUMB { get; set; }
        public string INABNCUS { get; set; }
        public string INORDNUM { get; set; }
        public string INABNNUM { get; set; }
        public string INASNNUM { get; set; }
        public string INCUSCOD { get; set; }
        public string INSUPCOD { get; set; }
        public string INSTOCOD { get; set; }
        public string INORDRBY { get; set; }
        public string INTRMPER { get; set; }
        public string INTRMDAT { get; set; }
        public string INTRMDAY { get; set; }
        public string INFGTAMT { get; set; }
        public string INPERDCD { get; set; }
        public string INPERDNO { get; set; }
        public string ININVTIM { get; set; }
        public string INASNDAT { get; set; }
        public string INASNTIM { get; set; }
        public string INREMCOD { get; set; }
        public string INMESTXT { get; set; }
        public string INBYNAME { get; set; }
        public string INSTNAME { get; set; }
        public string INADDRE1 { get; set; }
        public string INADDRE2 { get; set; }
        public string INADDRE3 { get; set; }
        public string INSTACOD { get; set; }
        public string INPOSCOD { get; set; }
        public string INUDNAME { get; set; }
        public string INUDADD1 { get; set; }
        public string INUDADD2 { get; set; }
        public string INUDADD3 { get; set; }
        public string INUDSTCD { get; set; }
        public string INUDPSCD { get; set; }
        public string ININVDUD { get; set; }
        public string INSUADR1 { get; set; }
        public string INSUADR2 { get; set; }
        public string INSUADR3 { get; set; }
        public string INSUSTAT { get; set; }
        public string INSUPOST { get; set; }
        public string INTOTDSC { get; set; }
        public string INCONNUM { get; set; }
        /// <summary>
        /// Updated is bool?, so null, false and true are distinct; a test of Updated == true treats
        /// null like false, while Updated.Value throws on null.
        /// </summary>
        public bool? Updated { get; set; }
    }
}
