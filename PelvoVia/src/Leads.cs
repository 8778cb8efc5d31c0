/*
 * Combines a lead's company, owner, status and stage ids, phones, web and address with one
 * contact's fields in a single flat type. Data annotations validate the lead part, while
 * ContactEmail is the only contact field with a check. It also carries a connection string and
 * flags such as ViewAll and ShowEditButton.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class Leads
    {
        public Int32 LeadID { get; set; }
        /// <summary>
        /// Required rejects a null, empty or whitespace-only company with the message "required".
        /// </summary>
        [Required(ErrorMessage = "required")]       
        public string Company { get; set; }
        [Required(ErrorMessage = "required")]
        [Display(Name = "LeadOwner")]
        [MaxLength(100)]
        public String LeadOwner { get; set; }

        /// <summary>
        /// LeadStatus and LeadStage hold ids with no Required attribute, and StatusName and
        /// StageName are separate strings that nothing here keeps in step with them.
        /// </summary>
        [Display(Name = "LeadStatus")]        
        public Int32 LeadStatus { get; set; }
        public string StatusName { get; set; }

        [Display(Name = "LeadStage")]        
        public Int32 LeadStage { get; set; }
        public string StageName { get; set; }

        /// <summary>
        /// MainContactID and the dates below are value types, so Required's own check passes even
        /// when unset; they then read as 0 or DateTime.MinValue.
        /// </summary>
        [Required]
        [Display(Name = "MainContactID")]
        public Int32 MainContactID { get; set; }

        [Required]
        [Display(Name = "CreatedDate")]
        public DateTime CreatedDate { get; set; }

        [Required]
        [Display(Name = "LastDateModified")]
        public DateTime LastDateModified { get; set; }
        [Display(Name = "Phone1")]
        [MaxLength(60)]
        public String Phone1 { get; set; }
        [Display(Name = "Phone2")]
        [MaxLength(60)]
        public String Phone2 { get; set; }
        [Display(Name = "Phone3")]
        [MaxLength(60)]
        public String Phone3 { get; set; }
        [Display(Name = "Email")]
        [MaxLength(200)]
        [EmailAddress(ErrorMessage = "Invalid Email")]
        public String Email { get; set; }
        [Display(Name = "Web")]
        [MaxLength(200)]
        public String Web { get; set; }
        /// <summary>
        /// AddressLine1, AddressLine2 and City allow 510 characters, State and ZipCode 100, and
        /// Country 200; longer strings fail validation.
        /// </summary>
        [Display(Name = "AddressLine1")]
        [MaxLength(510)]
        public String AddressLine1 { get; set; }
        [Display(Name = "AddressLine2")]
        [MaxLength(510)]
        public String AddressLine2 { get; set; }
        [Display(Name = "City")]
        [MaxLength(510)]
        public String City { get; set; }
        [Display(Name = "State")]
        [MaxLength(100)]
        public String State { get; set; }
        [Display(Name = "ZipCode")]
        [MaxLength(100)]
        public String ZipCode { get; set; }
        [Display(Name = "Country")]
        [MaxLength(200)]
        public String Country { get; set; }
        /// <summary>
        /// MaxLength(2) caps Converted at two characters, so a value like "Yes" fails validation.
        /// </summary>
        [Display(Name = "Converted")]
        [MaxLength(2)]
        public String Converted { get; set; }
        public string ConnectionString { get; set; }
        //Contacts
        public Int32 ContactID { get; set; }
        public string Title { get; set; }
        public String FirstName { get; set; }
        public String LastName { get; set; }
        public String Position { get; set; }
        public String ContactPhone1 { get; set; }
        public String ContactPhone2 { get; set; }
        /// <summary>
        /// EmailAddress passes a null ContactEmail; a filled value must look like an email address
        /// or fails with "Invalid Email".
        /// </summary>
        [EmailAddress(ErrorMessage = "Invalid Email")]
        public String ContactEmail { get; set; }
        public DateTime ContactCreatedDate { get; set; }
        public DateTime ContactLastDateModified { get; set; }
        public string CreatedDateString { get; set; }
        public bool ViewAll { get; set; }
        public string CustomerID { get; set; }
        public string Deleted { get; set; }
        public string DeletedBy { get; set; }
        public bool ShowEditButton { get; set; }
        public string CreatedBy { get; set; }
    }
}
