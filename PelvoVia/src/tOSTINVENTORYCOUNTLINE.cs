/*
 * One counted item line, keyed on SYSUNIQUEID, carrying item, warehouse, location and unit codes
 * plus both the system and the counted quantity.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tOSTINVENTORYCOUNTLINE
    {

        /// <summary>
        /// Nullable int naming the count; a count has many lines, so the key is SYSUNIQUEID.
        /// </summary>
        public int? COUNTNO { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMDESCRIPTION { get; set; }
        public string WAREHOUSECODE { get; set; }
        public string LOCATIONCODE { get; set; }
        public string COUNTUNIT { get; set; }
        /// <summary>
        /// SYSTEMQTY and COUNTQTY are nullable floats, so either may be absent, and no difference
        /// between them is computed here.
        /// </summary>
        public float? SYSTEMQTY { get; set; }
        public float? COUNTQTY { get; set; }
        /// <summary>
        /// COUNTENTERED is a non-nullable short, reading 0 when unset.
        /// </summary>
        public short COUNTENTERED { get; set; }
        public string SERIALNO { get; set; }
        public DateTime? EXPIRYDATE { get; set; }
        public string BATCHNO { get; set; }
        public string REVISIONNO { get; set; }
        public string ITEMGRADE { get; set; }
        public string ITEMCOLOUR { get; set; }
        public string ITEMSIZE { get; set; }
        /// <summary>
        /// HEADERSYSUNIQUEID is a nullable float, unlike the long SYSUNIQUEID key below.
        /// </summary>
        public float? HEADERSYSUNIQUEID { get; set; }
        public DateTime? SYSDATECREATED { get; set; }
        public DateTime? SYSDATEMODIFIED { get; set; }
        [Key]
        public long SYSUNIQUEID { get; set; }
        public string SYSUSERCREATED { get; set; }
        public string SYSUSERMODIFIED { get; set; }
    }
}
