/*
 * Holds one sales opportunity: description, subject, status, stage and company ids, owner, amount
 * and dates, with display strings and flags beside them. Annotations cap string lengths, require
 * the status and dates, and set the date display format.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class Opportunities
    {
        public Int32 OpportunityID { get; set; }
        [Display(Name = "OpportunityDesc")]
        public String OpportunityDesc { get; set; }
        [Display(Name = "OpSubject")]
        [MaxLength(200)]
        public String OpSubject { get; set; }

        /// <summary>
        /// OpStatus is required and capped at 20 characters; Status below is a separate string that
        /// is not validated here.
        /// </summary>
        [Required]
        [Display(Name = "OpStatus")]
        [MaxLength(20)]
        public String OpStatus { get; set; }

        /// <summary>
        /// OpStage and OpCompany are ints without Required, so an unset value reads as 0.
        /// </summary>
        [Display(Name = "OpStage")]        
        public int OpStage { get; set; }

        [Display(Name = "OpCompany")]        
        public int OpCompany { get; set; }

        [Display(Name = "OpOwner")]
        [MaxLength(100)]
        public String OpOwner { get; set; }

        [Required]
        [Display(Name = "CreatedDate")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:MM/dd/yyyy}")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// ETADate is shown month, day, then four-digit year; ETADateString is a separate string
        /// that nothing here derives from it.
        /// </summary>
        [Required]
        [Display(Name = "ETADate")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:MM/dd/yyyy}")]
        public DateTime ETADate { get; set; }

        [Required]
        [Display(Name = "LastDateModified")]
        public DateTime LastDateModified { get; set; }

        public string Stage { get; set; }
        public string Status { get; set; }
        public string CompanyName { get; set; }
        public string ConnectionString { get; set; }
        public string CreatedDateString { get; set; }
        /// <summary>
        /// Nullable, so an opportunity may carry no amount.
        /// </summary>
        public Decimal? OpAmount { get; set; }
        public string Deleted { get; set; }
        public string DeletedBy { get; set; }
        public bool ShowEditButton { get; set; }
        public string CreatedBy { get; set; }
        public string ETADateString { get; set; }
    }
}
