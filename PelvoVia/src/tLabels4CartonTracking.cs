/*
 * Tracks one carton label per CartonGuid, linked to a sales order line by text fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tLabels4CartonTracking
    {

        [Key]
        public Guid CartonGuid { get; set; }
        public string SalesOrder { get; set; }
        public string SOLINEID { get; set; }
        public string PackType { get; set; }
        public int? OuterBoxNo { get; set; }
        public int? CartonCount { get; set; }
        public int? CartonDelivered { get; set; }
        public DateTime? DateCreated { get; set; }
        /// <summary>
        /// Deleted and Delivered are strings, not bools, and only Deleted has a matching nullable
        /// date.
        /// </summary>
        public string Deleted { get; set; }
        public DateTime? DateDeleted { get; set; }
        public string Delivered { get; set; }
    }
}
