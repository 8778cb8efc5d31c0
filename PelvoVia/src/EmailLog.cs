/*
 * Entity row linking an email address to a customer code and an order reference, with a creation
 * time; EmailLogId is the primary key.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class EmailLog
    {
        [Key]
        public int EmailLogId { get; set; }
        public string CustCode { get; set; }
        public string CustomerOrderReference { get; set; }
        public string Email { get; set; }
        public DateTime Created { get; set; }

    }
}
