/*
 * Holds one contact's name, title, position, phones and email, the lead it belongs to and the lead
 * it had before, with created and modified dates and display flags. Data annotations require the
 * lead, names and dates and cap each string's length.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class Contact
    {
        public Int32 ContactID { get; set; }
        /// <summary>
        /// LeadID is nullable, so Required rejects a missing lead; PreviousLeadID below carries no
        /// such check.
        /// </summary>
        [Required]
        [Display(Name = "LeadID")]
        public Int32? LeadID { get; set; }
        [Display(Name = "Title")]
        [MaxLength(20)]
        public String Title { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only names such as "  ", with the message
        /// "required".
        /// </summary>
        [Required(ErrorMessage = "required")]
        [Display(Name = "FirstName")]
        [MaxLength(100)]
        public String FirstName { get; set; }

        [Required(ErrorMessage = "required")]
        [Display(Name = "LastName")]
        [MaxLength(100)]
        public String LastName { get; set; }
        [Display(Name = "Position")]
        [MaxLength(100)]
        public String Position { get; set; }
        [Display(Name = "Phone1")]
        [MaxLength(60)]
        public String Phone1 { get; set; }
        [Display(Name = "Phone2")]
        [MaxLength(60)]
        public String Phone2 { get; set; }
        /// <summary>
        /// EmailAddress lets a null value pass, so only a filled-in Email must look like an
        /// address.
        /// </summary>
        [Display(Name = "Email")]
        [MaxLength(200)]
        [EmailAddress(ErrorMessage = "Invalid email")]
        public String Email { get; set; }
        [Required]
        [Display(Name = "CreatedDate")]
        public DateTime CreatedDate { get; set; }

        [Required]
        [Display(Name = "LastDateModified")]
        public DateTime LastDateModified { get; set; }
        public bool IsAdd { get; set; }
        public int RowId { get; set; }
        ///Context
        public string Company { get; set; }
        public string ConnectionString { get; set; }
        public Int32? PreviousLeadID { get; set; }
        public string Deleted { get; set; }
        public string DeletedBy { get; set; }
        public bool ShowEditButton { get; set; }
        public string CreatedBy { get; set; }

    }
}
