/*
 * Records one line of a job, keyed on JobNo plus JobLineNo, with an employee ID and a nullable
 * time for each stage the line passes through.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{

    public class tJobs_Lines
    {

        /// <summary>
        /// JobNo and JobLineNo together are the key, so each line of a job is mapped.
        /// </summary>
        [Key, Column(Order = 0)]
        public string JobNo { get; set; }
        /// <summary>
        /// JobLineNo follows JobNo in key order, so the same JobLineNo may appear under different
        /// JobNo values.
        /// </summary>
        [Key, Column(Order = 1)]
        public int JobLineNo { get; set; }
        public string SalesOrderNo { get; set; }
        public string X_VALBERO_PutAway_Location { get; set; }
        /// <summary>
        /// The five EmployeeID fields pair by stage name with the five nullable Time fields below.
        /// </summary>
        public string EmployeeIDRolled { get; set; }
        public string EmployeeIDFolded { get; set; }
        public string EmployeeIDPutAway { get; set; }
        public string EmployeeIDLoaded { get; set; }
        public string EmployeeIDDelivered { get; set; }
        public DateTime? TimeRolled { get; set; }
        public DateTime? TimeFolded { get;set; }
        public DateTime? TimePutAway { get; set; }
        public DateTime? TimeLoaded { get; set; }
        public DateTime? TimeDelivered { get; set; }
        /// <summary>
        /// Status is an int?, like tJobs_Hdr.Status and the key of tJobs_Status.
        /// </summary>
        public int? Status { get; set; }
        public int? X_RunNumber { get; set; }
        public int? X_ReasonCodenotLoaded { get; set; }
        public int? X_LOADFAILREASONCODE { get; set; }
        public string PDA_ID { get; set; }
    }
}
