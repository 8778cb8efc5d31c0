/*
 * Merges task fields (due, reminder, priority, category, linked entity) and activity fields
 * (description, date, link type and id) into one flat type, with ItemType, Date and DateString
 * beside them. No property carries a validation attribute; Date alone has a display format.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class TaskAndActivity
    {
        public Int32 TaskID { get; set; }

        public DateTime DueDate { get; set; }

        public DateTime CreatedDate { get; set; }

        public DateTime ReminderDate { get; set; }

        public DateTime LastDateTimeModified { get; set; }

        public string ActivityAssignedTo { get; set; }

        public string ActivityCreatedBy { get; set; }

        /// <summary>
        /// Task assignee and creator are Guids, while ActivityAssignedTo and ActivityCreatedBy are
        /// strings, so the two kinds of person are held in different types.
        /// </summary>
        public Guid TaskAssignedTo { get; set; }

        public Guid TaskCreatedBy { get; set; }

        public int Priority { get; set; }

        public int Category { get; set; }

        public string Subject { get; set; }

        public string LinkedEntity { get; set; }

        
        public int EntityID { get; set; }

        
        public string Description { get; set; }

        public string ConnectionString { get; set; }
        public string CompanyName { get; set; }
        public string CategoryName { get; set; }
        public string OverDue { get; set; }
        public string CreatedDateString { get; set; }
        public bool ViewAll { get; set; }
        public string Deleted { get; set; }
        public string DeletedBy { get; set; }
        public bool ShowEditButton { get; set; }
        public string DateColor { get; set; }
        public string DueDateString { get; set; }
        public string AssignedToName { get; set; }
        /// <summary>
        /// ReminderTime is a separate DateTime from ReminderDate; nothing here combines them.
        /// </summary>
        public DateTime ReminderTime { get; set; }
        public string CreatedByName { get; set; }
        public bool IsAdd { get; set; }


        //Activity
        public Int32 ActivityID { get; set; }

        public String ActivityDesc { get; set; }

        public DateTime ActivityDate { get; set; }

        public DateTime LastDateModified { get; set; }
        public String LinkType { get; set; }
        public Int32 LinkID { get; set; }

        public int RowId { get; set; }
        ///Context
        public String Company { get; set; }
        public string ItemType { get; set; }
        /// <summary>
        /// Shown month first, then day and four-digit year; DateString is a separate string that is
        /// not derived from Date.
        /// </summary>
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:MM/dd/yyyy}")]
        public DateTime Date { get; set; }
        public string DateString { get; set; }

    }
}
