namespace BRABEVAN.MVC.Models.ViewModel
{
    /// <summary>
    /// A customer's delivery address as the address page edits it.
    /// </summary>
    public class AddressViewModel
    {
        public string Id { get; set; }
        public string CustomerName { get; set; }
        public string Street { get; set; }
        public string Suburb { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }
        public int Location { get; set; }
    }
}
