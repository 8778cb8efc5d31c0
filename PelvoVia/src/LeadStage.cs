/*
 * Lookup row for a lead stage: a required name of at most 60 characters and a required probability
 * integer whose range is not checked here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class LeadStage
    {
        public Int32 LeadStageID { get; set; }
        [Required]
        [Display(Name = "LeadStage")]
        [MaxLength(60)]
        public String LeadStageName { get; set; }
        [Required]
        [Display(Name = "LeadProbability")]
        public Int32 LeadProbability { get; set; }
    }
}
