/*
 * Row describing one manifest file, keyed by its file name, with the first and last consignment
 * numbers and ReferenceNo1 values stored for it, a timestamp and a report file name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class eParcel_PCMSFileManifest
    {
        [Key]
        public string ManifestFileName	{ get; set; }
        public string StartConsignmentNumber	{ get; set; }
        public string EndConsignmentNumber	{ get; set; }
        public string StartReferenceNo1	{ get; set; }
        public string EndReferenceNo1	{ get; set; }
        public DateTime DateTimeStamp	{ get; set; }
        public string ManifestReportFile	{ get; set; }
    }
}
