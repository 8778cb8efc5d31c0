/*
 * Maps each Sales_User_Name, the key, to an email, a PDA_ID and a sales group name.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_PDA_Mobile_Sales_Users
    {
        [Key]
        public string Sales_User_Name { get; set; }
        public string Sales_User_Email { get; set; }
        public string PDA_ID { get; set; }
        public string Sales_Group_Name { get; set; }
    }
}
