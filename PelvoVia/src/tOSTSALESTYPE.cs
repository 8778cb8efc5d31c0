/*
 * Entity row for one sales order type, keyed by its ORDERTYPE string, with text settings, a short
 * RENTALORDER field and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tOSTSALESTYPE
    {
        [Key]
        public string ORDERTYPE { get; set; }
        public string TYPEDESCRIPTION { get; set; }
        public string ORDERSTATUS { get; set; }
        public string ORDERNUMBERING { get; set; }
        public string ORDERPREFIX { get; set; }
        public string ORDERSTYLE { get; set; }
        public short RENTALORDER { get; set; }
        public DateTime? SYSDATECREATED { get; set; }
        public DateTime? SYSDATEMODIFIED { get; set; }
        /// <summary>
        /// SYSUNIQUEID is nullable and not the key, unlike the shipment classes, which are keyed on
        /// it.
        /// </summary>
        public long? SYSUNIQUEID { get; set; }
        public string SYSUSERCREATED { get; set; }
        public string SYSUSERMODIFIED { get; set; }
    }
}
