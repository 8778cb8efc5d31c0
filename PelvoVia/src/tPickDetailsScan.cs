/*
 * Entity class for one barcode scan of a pick line, mapped through data annotations with a
 * composite key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on PickID, PickEntry and PickEntryScanID, which together identify a scan.
    /// </summary>
    public class tPickDetailsScan
    {
        [Key, Column(Order = 0)]
        public int     PickID          { get; set; }
        [Key, Column(Order = 1)]
        public int     PickEntry       { get; set; }
        /// <summary>
        /// Order 2 makes this the last key part, so several scans of one pick line differ only
        /// here.
        /// </summary>
        [Key, Column(Order = 2)]
        public int     PickEntryScanID { get; set; }
        /// <summary>
        /// Not part of the key, so duplicate GUIDs across scans are allowed.
        /// </summary>
        public Guid    PickHeaderGUID  { get; set; }
        public string  ScanStatus      { get; set; }
        public string  BarCode         { get; set; }
    }
}
