/*
 * Entity row for one job, keyed by JobID, with an optional parent job, level, header and inactive
 * flags, names, contact, manager, percent completed, dates and customer.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierPOSJob
    {
        [Key]
        public int      JobID                   { get; set; }
        /// <summary>
        /// ParentJobID is a nullable int, so a job may have no parent, and the class itself does
        /// not link it to another row.
        /// </summary>
        public int?     ParentJobID             { get; set; }
        public bool?    IsInactive              { get; set; }
        public string   JobName                 { get; set; }
        public string   JobNumber               { get; set; }
        public bool?    IsHeader                { get; set; }
        public int?     JobLevel                { get; set; }
        public bool?    IsTrackingReimburseable { get; set; }
        public string   JobDescription          { get; set; }
        public string   ContactName             { get; set; }
        public string   Manager                 { get; set; }
        public double?  PercentCompleted        { get; set; }
        public DateTime? StartDate              { get; set; }
        public DateTime? FinishDate             { get; set; }
        public int?      CustomerID             { get; set; }
    }
}
