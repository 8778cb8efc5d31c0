/*
 * Describes one job, keyed on JobID, with nullable hierarchy, progress, date and customer fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tJob
    {

        [Key]
        public int JobID { get; set; }
        /// <summary>
        /// ParentJobID is an int? with no declared relation, so nothing here checks that it names
        /// an existing JobID.
        /// </summary>
        public int? ParentJobID { get; set; }
        /// <summary>
        /// IsInactive, IsHeader and IsTrackingReimburseable are strings, not bools, so tests on
        /// them compare text.
        /// </summary>
        public string IsInactive { get; set; }
        public string JobName { get; set; }
        public string JobNumber { get; set; }
        public string IsHeader { get; set; }
        public int? JobLevel { get; set; }
        public string IsTrackingReimburseable { get; set; }
        public string JobDescription { get; set; }
        public string ContactName { get; set; }
        public string Manager { get; set; }
        public double? PercentCompleted { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? FinishDate { get; set; }
        public int? CustomerID { get; set; }
    }
}
