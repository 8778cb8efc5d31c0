/*
 * Holds one activity record with its dates, people and the LinkType/LinkID pair, plus string
 * copies of two dates and a connection string carried with the data; its data-annotation
 * attributes drive validation and field labels.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class Activities
    {
        public Int32 ActivityID { get; set; }
        /// <summary>
        /// MaxLength with no length argument sets no fixed cap, so validation never rejects
        /// ActivityDesc for being long.
        /// </summary>
        [Display(Name = "ActivityDesc")]
        [MaxLength]
        public String ActivityDesc { get; set; }

        [Required]
        [Display(Name = "CreatedDate")]
        public DateTime CreatedDate { get; set; }
        [Display(Name = "CreatedBy")]
        [MaxLength(60)]
        public String CreatedBy { get; set; }
        [Display(Name = "AssignedTo")]
        [MaxLength(60)]
        public String AssignedTo { get; set; }
        /// <summary>
        /// Shown month first, then day, then four-digit year; ApplyFormatInEditMode makes edit
        /// fields use the same text as read-only views.
        /// </summary>
        [Required]
        [Display(Name = "ActivityDate")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:MM/dd/yyyy}")]
        public DateTime ActivityDate { get; set; }

        [Required]
        [Display(Name = "LastDateModified")]
        public DateTime LastDateModified { get; set; }
        [Required]
        [Display(Name = "LinkType")]
        [MaxLength(20)]
        public String LinkType { get; set; }
        [Required]
        [Display(Name = "LinkID")]
        public Int32 LinkID { get; set; }

        public Boolean IsAdd { get; set; }
        public int RowId { get; set; }
        ///Context
        public String Company { get; set; }
        public string ConnectionString { get; set; }
        public string CreatedDateString { get; set; }
        public string Deleted { get; set; }
        public string DeletedBy { get; set; }
        public string ActivityDateString { get; set; }
    }
}
