namespace CaldeZo
{
    /// <summary>
    /// The site's copy of 004's user row, which the site does not reference: the fields the CRM's user
    /// pickers read from CRM/GetAllFrom_tUserRegistration.
    /// </summary>
    public class tUser_Registration
    {
        public System.Guid UserID_GUID { get; set; }
        public string EMail_Address_Key { get; set; }
        public string User_Name { get; set; }
    }
}
