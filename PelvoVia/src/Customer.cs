/*
 * Flat customer record with name, address, contact, order count, credit terms and lead id. No
 * property carries a validation attribute, so any value, null included, passes annotation checks.
 */
namespace PelvoVia
{
    public   class Customer
    {
        
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string CompanyName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public string CustomerNameWithCode { get; set; }
        public string FirstChar { get; set; }
        public string Notes { get; set; }
        public int OrderCount { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// LeadID is a non-nullable int, so a customer with no lead reads as 0, unlike
        /// Contact.LeadID, which can be null.
        /// </summary>
        public int LeadID { get; set; }
        public string CustomerType { get; set; }
        public string ContactPerson { get; set; }
        public int Terms { get; set; }
        public decimal AvailableCredit { get; set; }
        public string AccountCustomer { get; set; }
        public string CashCustomer { get; set; }
    }
}
