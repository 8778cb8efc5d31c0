/*
 * Maps one queued email per EMailQid, the int [Key], with its addresses, subject, body, an
 * optional attachment path, CC list and a free-text Status.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tEmailQueue
    {
        [Key]
        public int EMailQid { get; set; }
        public string FromEmail { get; set; }
        public string ToEmail { get; set; }
        public string EmailSubject { get; set; }
        public string EmailBody { get; set; }
        public string AttachmentPath { get; set; }
        public string Status { get; set; }
        public System.DateTime DateTimeInserted { get; set; }
        /// <summary>
        /// DateTimeInserted is required, but DateTimePrinted is nullable, so a row can exist with
        /// no print time.
        /// </summary>
        public System.DateTime? DateTimePrinted { get; set; }
        public string EmailCC { get; set; }
    }
}
