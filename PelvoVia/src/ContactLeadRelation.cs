/*
 * Links a contact to a lead by id; LeadID is nullable, so a link may name no lead.
 */
using System;

namespace PelvoVia
{
    public class ContactLeadRelation
    {
        public Int32 RelID { get; set; }
        public Int32 ContactID { get; set; }
        public Int32? LeadID { get; set; }
        public string ConnectionString { get; set; }
    }
}
