/*
 * Describes a job keyed on the int JobID, with dates, account and exchange-rate fields, and status
 * flags held as text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tOSTJob
    {

        [Key]
        public int JobID { get; set; }
        /// <summary>
        /// JobNo is a nullable int separate from the JobID key.
        /// </summary>
        public int? JobNo { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? DueDate { get; set; }
        public string Completed { get; set; }
        public string JobCode { get; set; }
        public int? AccNo { get; set; }
        public decimal? ExchRate { get; set; }
        public int? WipLoc { get; set; }
        public string Name { get; set; }
        public string Status { get; set; }
        public string IsActive { get; set; }
        public string DESCRIPTION { get; set; }
        public string Private_Note { get; set; }
    }
}
