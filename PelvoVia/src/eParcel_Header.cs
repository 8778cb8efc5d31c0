/*
 * Transaction header row keyed by TransactionId, with parent id, sequence, application id, an
 * optional timestamp and the SendPCMSManifest_Id Guid also carried by the other eParcel rows.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class eParcel_Header
    {
        public Nullable<DateTime> TransactionDateTime { get; set; }
        [Key]
        public string TransactionId { get; set; }
        public string ParentId { get; set; }
        public string TransactionSequence { get; set; }
        public string ApplicationId { get; set; }
        public Guid SendPCMSManifest_Id { get; set; }
    }
}
