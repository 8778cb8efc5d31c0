/*
 * Holds SMTP server, user, password and sender address per ConfigID, plus whether cost is shown on
 * PDA sales.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_PDA_Mobile_Config
    {
        [Key]
        public int ConfigID { get; set; }
        public string SMTPServer { get; set; }
        public string SMTPUser { get; set; }
        public string SMTPPass { get; set; }
        public string FROMEmail { get; set; }
        public Nullable<bool> PDA_Sales_Show_Cost { get; set; }
    }
}
