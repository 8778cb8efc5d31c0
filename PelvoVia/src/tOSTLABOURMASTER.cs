/*
 * Holds one labour code per row, keyed on LABOURCODE, with text classification codes, nullable
 * decimal rate and cost figures, notes and message text for sales, job, purchase and assembly,
 * eight spare text and eight spare date fields, and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{

    public class tOSTLABOURMASTER
    {

        /// <summary>
        /// LABOURCODE is the key, so each code appears once; tOSTLabourCode instead keys on
        /// SYSUNIQUEID, where codes may repeat.
        /// </summary>
        [Key]
        public string LABOURCODE { get; set; }
        public string LABOURDESCRIPTION { get; set; }
        public string LABOURUNIT { get; set; }
        public string LABOURSTATUS { get; set; }
        public string LABOURBARCODE { get; set; }
        public string LABOURCATEGORY { get; set; }
        public string TAXGROUP { get; set; }
        public string ANALYSISGROUP { get; set; }
        public string PRICINGGROUP { get; set; }
        public string COSTCENTRECODE { get; set; }
        public string DEPARTMENTCODE { get; set; }
        /// <summary>
        /// All seven rate and cost fields are decimal?, so each can be empty; none is computed from
        /// the others here.
        /// </summary>
        public decimal? STDSELLRATE { get; set; }
        public decimal? STANDARDCOST { get; set; }
        public decimal? LABOURDIRECTCOST { get; set; }
        public decimal? LABOURFIXEDOHCOST { get; set; }
        /// <summary>
        /// LABOURVAROHPERCENT is named as a percent but stored as the same decimal? type as the
        /// money amounts.
        /// </summary>
        public decimal? LABOURVAROHPERCENT { get; set; }
        public decimal? LASTCOST { get; set; }
        public decimal? AVERAGECOST { get; set; }
        /// <summary>
        /// WARRANTYAPPLIES is a nullable bool, so it may be true, false or unset.
        /// </summary>
        public bool? WARRANTYAPPLIES { get; set; }
        public string WARRANTYCODE { get; set; }
        public DateTime? LASTRATEUPDATEDATE { get; set; }
        public decimal? DAILYCAPACITY { get; set; }
        public string LABOURNOTES { get; set; }
        public string SALESNOTES { get; set; }
        public string JOBNOTES { get; set; }
        public string PURCHASENOTES { get; set; }
        public string ASSEMBLYNOTES { get; set; }
        public DateTime? SYSDATECREATED { get; set; }
        public DateTime? SYSDATEMODIFIED { get; set; }
        /// <summary>
        /// SYSUNIQUEID is a long but is not the key here.
        /// </summary>
        public long SYSUNIQUEID { get; set; }
        /// <summary>
        /// ADDITIONALFIELD_1 to _8 are strings and ADDITIONALDATEFIELD_1 to _8 are nullable dates,
        /// numbered in matching sets of eight.
        /// </summary>
        public string ADDITIONALFIELD_1 { get; set; }
        public string ADDITIONALFIELD_2 { get; set; }
        public string ADDITIONALFIELD_3 { get; set; }
        public string ADDITIONALFIELD_4 { get; set; }
        public string ADDITIONALFIELD_5 { get; set; }
        public string ADDITIONALFIELD_6 { get; set; }
        public string ADDITIONALFIELD_7 { get; set; }
        public string ADDITIONALFIELD_8 { get; set; }
        public DateTime? ADDITIONALDATEFIELD_1 { get; set; }
        public DateTime? ADDITIONALDATEFIELD_2 { get; set; }
        public DateTime? ADDITIONALDATEFIELD_3 { get; set; }
        public DateTime? ADDITIONALDATEFIELD_4 { get; set; }
        public DateTime? ADDITIONALDATEFIELD_5 { get; set; }
        public DateTime? ADDITIONALDATEFIELD_6 { get; set; }
        public DateTime? ADDITIONALDATEFIELD_7 { get; set; }
        public DateTime? ADDITIONALDATEFIELD_8 { get; set; }
        public bool? ADDLINECODESTYLE { get; set; }
        public string SYSUSERCREATED { get; set; }
        public string SYSUSERMODIFIED { get; set; }
        public string LABOURSUBCATEGORY { get; set; }
        public string SALESMESSAGE { get; set; }
        public string JOBMESSAGE { get; set; }
        public string PURCHASEMESSAGE { get; set; }
        public string ASSEMBLYMESSAGE { get; set; }
    }
}
