/*
 * Manifest row keyed by MerchantLocationId alone, so the model allows one row per merchant
 * location; manifest number, optional submitted and lodged dates, body_Id and the
 * SendPCMSManifest_Id Guid go with it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class eParcel_PCMSManifest
    {
        [Key]
        public string MerchantLocationId { get; set; }
        public string ManifestNumber { get; set; }
        public Nullable<DateTime> DateSubmitted { get; set; }
        public Nullable<DateTime> DateLodged { get; set; }
        public Nullable<decimal> body_Id { get; set; }
        public Guid SendPCMSManifest_Id { get; set; }
    }
}
