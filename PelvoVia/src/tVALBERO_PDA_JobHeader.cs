/*
 * Describes one job header per JobHeaderID Guid: job number and code, insert time, a signature and
 * signer name, the PDA_ID, branch and staff numbers, a completion flag, a private note and the
 * customer name.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Job header from a handheld. tVALBERO_PDA_Jobs and tVALBERO_PDA_JobTimeAllocations point to
    /// it through their nullable JobHeaderID.
    /// </summary>
    public class tVALBERO_PDA_JobHeader
    {
        [Key]
        public System.Guid JobHeaderID { get; set; }
        /// <summary>
        /// JobNO is int? here, while BranchNo and StaffNo are long?.
        /// tVALBERO_PDA_JobTimeAllocations holds StaffNo as int?.
        /// </summary>
        public Nullable<int> JobNO { get; set; }
        public string JobCode { get; set; }
        public Nullable<System.DateTime> DateInserted { get; set; }
        public string PODSignature { get; set; }
        public string PODSignatureName { get; set; }
        public string PDA_ID { get; set; }
        public Nullable<long> BranchNo { get; set; }
        public Nullable<long> StaffNo { get; set; }
        public Nullable<long> SYSUNIQUEID_JOB_TASK_RESOURCES { get; set; }
        /// <summary>
        /// JobCompleted is bool?, so null differs from false.
        /// </summary>
        public Nullable<bool> JobCompleted { get; set; }
        public string Private_Note { get; set; }
        public string Customer_Name { get; set; }
    }
}
