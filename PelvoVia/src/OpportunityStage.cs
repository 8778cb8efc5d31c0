/*
 * Lookup row for an opportunity stage: a required name of up to 60 characters and a required
 * probability integer with no range check.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class OpportunityStage
    {
        public Int32 OpStageID { get; set; }
        [Required]
        [Display(Name = "OpStage")]
        [MaxLength(60)]
        public String OpStage { get; set; }
        [Required]
        [Display(Name = "OpProbability")]
        public Int32 OpProbability { get; set; }

    }
}
