/*
 * Gathers lead, contact and opportunity fields for a CRM screen, together with the search text and
 * the clicked button, as settable properties with no logic.
 */
namespace BRABEVAN.MVC.Models.ViewModel
{
    public class CRMView
    {
        public string SearchValue { get; set; }
        /// <summary>
        /// The clicked button is an int code, and this class defines no mapping from number to
        /// button.
        /// </summary>
        public int ClickedButton { get; set; }
        public bool Visible { get; set; }
        public int LeadID { get; set; }
        public string CompanyName { get; set; }
        public int LeadStageId { get; set; }
        public int LeadStatusId { get; set; }
        public string Stage { get; set; }
        public string Status { get; set; }
        public string LeadEmail { get; set; }
        public bool ViewAll { get; set; }
        public int ContactLeadID { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Position { get; set; }
        public string ContactEmail { get; set; }
        public string OpSubject { get; set; }
        public string OpStatus { get; set; }
        /// <summary>
        /// OpStage and OpCompany are int ids, while OpStatus and OpOwner are strings.
        /// </summary>
        public int OpStage { get; set; }
        public int OpCompany { get; set; }
        public string OpOwner { get; set; }
    }
}
