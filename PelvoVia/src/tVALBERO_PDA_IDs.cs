/*
 * Holds settings per PDA_ID, the key: owner, login state and last login time, and connection
 * values such as a URL, login names, passwords, a virtual folder and database names.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_PDA_IDs
    {
        [Key]
        public string PDA_ID { get; set; }
        public string Owner { get; set; }
        /// <summary>
        /// Active, LoggedIn and AllowMultipleLogIn are bool?, so null is a distinct third value.
        /// </summary>
        public Nullable<bool> Active { get; set; }
        public Nullable<bool> LoggedIn { get; set; }
        public Nullable<System.DateTime> WhenLastloggedIn { get; set; }
        public Nullable<bool> AllowMultipleLogIn { get; set; }
        public string PassWord { get; set; }
        public string IISurl { get; set; }
        public string InternetLogin { get; set; }
        public string InternetPassword { get; set; }
        public string SQLVirtualFolder { get; set; }
        public string SQLUserID { get; set; }
        public string SQLPassword { get; set; }
        public string ExoDBName { get; set; }
        public string MirrorDataSource { get; set; }
        public string ExtDataSource { get; set; }
    }
}
