/*
 * Lookup row for a lead status, with a required name capped at 60 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class LeadStatus
    {
        public Int32 LeadStatusID { get; set; }
        [Required]
        [Display(Name = "LeadStatusName")]
        [MaxLength(60)]
        public String LeadStatusName { get; set; }

    }
}
