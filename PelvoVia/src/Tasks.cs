/*
 * Holds one task: due and reminder dates, assignee and creator Guids with their names, priority,
 * category, subject, the linked entity and its id, and a description, plus display strings and
 * flags. Annotations require most of these fields and set each date's display format.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace PelvoVia
{
    public class Tasks
    {

        public Int32 TaskID { get; set; }

        /// <summary>
        /// As a value type, DueDate is never null, so Required's own check passes; an unset value
        /// reads as DateTime.MinValue.
        /// </summary>
        [Required(ErrorMessage = "Required")]
        [Display(Name = "DueDate")]
        public DateTime DueDate { get; set; }

        /// <summary>
        /// Shown day first with a 12-hour clock: hh gives hours 01 to 12 and tt the culture's AM/PM
        /// mark, so 14:05:09 shows as 02:05:09 PM in an English culture.
        /// </summary>
        [Required]
        [Display(Name = "CreatedDate")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:dd/MM/yyyy hh:mm:ss tt}")]
        public DateTime CreatedDate { get; set; }

        [Required(ErrorMessage = "Required")]
        [Display(Name = "ReminderDate")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:dd/MM/yyyy hh:mm:ss tt}")]
        public DateTime ReminderDate { get; set; }

        /// <summary>
        /// Unlike the other dates, this one shows year-month-day order, still on a 12-hour clock.
        /// </summary>
        [Required]
        [Display(Name = "LastDateTimeModified")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:yyyy-MM-dd hh:mm:ss tt}")]
        public DateTime LastDateTimeModified { get; set; }

        [Required]
        [Display(Name = "AssignedTo")]
        public Guid AssignedTo { get; set; }

        [Required]
        [Display(Name = "CreatedBy")]
        public Guid CreatedBy { get; set; }

        [Display(Name = "Priority")]
        public int Priority { get; set; }

        [Display(Name = "Category")]
        public int Category { get; set; }

        /// <summary>
        /// Subject is required and at most 100 characters; null, empty or whitespace-only text
        /// fails with "Required".
        /// </summary>
        [Required(ErrorMessage = "Required")]
        [Display(Name = "Subject")]
        [MaxLength(100)]
        public String Subject { get; set; }

        [Required]
        [Display(Name = "LinkedEntity")]       
        public String LinkedEntity { get; set; }

        [Display(Name = "EntityID")]
        public Int32 EntityID { get; set; }

        [Display(Name = "Description")]       
        public String Description { get; set; }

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
        public string ReminderDateString { get; set; }

        public string AssignedToName { get; set; }

        /// <summary>
        /// DataType.Time marks ReminderTime for time-only editors and display; it is kept apart
        /// from ReminderDate.
        /// </summary>
        [Required(ErrorMessage = "Required")]
        [DataType(DataType.Time)]
        public DateTime ReminderTime { get; set; }

        public string CreatedByName { get; set; }
        public bool IsAdd { get; set; }
    }
}
