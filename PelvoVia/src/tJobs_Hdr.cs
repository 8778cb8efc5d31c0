/*
 * Job header keyed on the string JobNo, with a non-nullable DateCreated and an int? Status whose
 * type matches the int key of tJobs_Status.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tJobs_Hdr
    {

        [Key]
        public string JobNo { get; set; }
        public string EmployeeID { get; set; }
        public int? Status { get; set; }
        public DateTime DateCreated { get; set; }
        public string X_VALBERO_PutAway_Location { get; set; }
    }
}
