/*
 * Links one attendee, by Guid and email, to a task id, with a row id and a connection string.
 */
using System;
using System.Web;

namespace PelvoVia
{
    public class TaskAttendees
    {
        public Int32 TaskID { get; set; }
        public Guid Attendee { get; set; }
        public string AttendeeEmail { get; set; }

        public Int32 RowId { get; set; }
        public String ConnectionString { get; set; }
    }
}
