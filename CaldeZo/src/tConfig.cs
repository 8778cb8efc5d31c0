/*
 * Row type for the tConfigs set, holding mail server credentials and sender address plus two
 * optional flags.
 */
using System;

namespace CaldeZo
{
    public class tConfig
    {
        public int ConfigID { get; set; }
        public string SMTPServer { get; set; }
        public string SMTPUser { get; set; }
        public string SMTPPass { get; set; }
        public string FROMEmail { get; set; }
        /// <summary>
        /// These flags are nullable, so null is a third state distinct from false.
        /// </summary>
        public Nullable<bool> Emails_Auto_on_Schedule { get; set; }
        public Nullable<bool> Email_via_Queue { get; set; }
    }
}
