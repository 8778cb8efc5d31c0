/*
 * Records an employee's shift log-in and log-out times with PDA_ID and a comment; LogOutTime is
 * nullable, so a row can lack it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tWorkShift
    {
        [Key]
        public Guid WorkShit_GUID_ID { get; set; }
        public int EmployeeID { get; set; }
        public DateTime LogInTime { get; set; }
        public DateTime? LogOutTime { get; set; }
        public string PDA_ID { get; set; }
        public string Comment { get; set; }
    }
}
