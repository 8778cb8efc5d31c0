/*
 * Records one block of labour time per JobTimeAllocationID Guid, with job and labour codes, from
 * and to times, hours, scale, task, staff, status and notes.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_PDA_JobTimeAllocations
    {
        [Key]
        public System.Guid JobTimeAllocationID { get; set; }
        public Nullable<int> JobNO { get; set; }
        public string JobCode { get; set; }
        public string LabourCode { get; set; }
        public Nullable<System.DateTime> FromTime { get; set; }
        public Nullable<System.DateTime> ToTime { get; set; }
        /// <summary>
        /// Hours is stored as its own decimal?, not derived from FromTime and ToTime, so the two
        /// can disagree.
        /// </summary>
        public Nullable<decimal> Hours { get; set; }
        public Nullable<int> JobScaleID { get; set; }
        public string Status { get; set; }
        public string Notes { get; set; }
        public Nullable<int> JobTaskID { get; set; }
        public Nullable<int> StaffNo { get; set; }
        public Nullable<System.DateTime> DateInserted { get; set; }
        /// <summary>
        /// JobHeaderID is the nullable link to tVALBERO_PDA_JobHeader.
        /// </summary>
        public Nullable<System.Guid> JobHeaderID { get; set; }
    }
}
