using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on PickID alone, though PickEntry and PickEntryScanID also identify a scan.
    /// </summary>
    public class tPickDetailsScan
    {
        [Key]
        public int     PickID          { get; set; }
        public int     PickEntry       { get; set; }
        public int     PickEntryScanID { get; set; }
        public Guid    PickHeaderGUID  { get; set; }
        public string  ScanStatus      { get; set; }
        public string  BarCode         { get; set; }
    }
}
