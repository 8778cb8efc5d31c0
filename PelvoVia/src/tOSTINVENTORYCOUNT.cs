/*
 * Header of an inventory count keyed on COUNTNO, holding reference, status, dates and from/to
 * bounds for warehouse, location, category and item, plus audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tOSTINVENTORYCOUNT
    {

        /// <summary>
        /// COUNTNO is the int key; tOSTINVENTORYCOUNTLINE.COUNTNO holds the same number as an int?.
        /// </summary>
        [Key]
        public int COUNTNO { get; set; }
        public string COUNTREFERENCE { get; set; }
        public string COUNTSTATUS { get; set; }
        public DateTime? COUNTDATE { get; set; }
        public DateTime? POSTEDDATE { get; set; }
        /// <summary>
        /// FROM and TO come in four string pairs, each giving the two ends of one bound for the
        /// count.
        /// </summary>
        public string FROMWAREHOUSE { get; set; }
        public string TOWAREHOUSE { get; set; }
        public string FROMLOCATION { get; set; }
        public string TOLOCATION { get; set; }
        public string FROMCATEGORY { get; set; }
        public string TOCATEGORY { get; set; }
        public string FROMITEM { get; set; }
        public string TOITEM { get; set; }
        public string CYCLECODE { get; set; }
        public string ABCCLASS { get; set; }
        public short INCNOCURRENTTRANS { get; set; }
        public string COUNTNOTES { get; set; }
        public DateTime? SYSDATECREATED { get; set; }
        public DateTime? SYSDATEMODIFIED { get; set; }
        public long SYSUNIQUEID { get; set; }
        public string SYSUSERCREATED { get; set; }
        public string SYSUSERMODIFIED { get; set; }
    }
}
