/*
 * Maps a shipping priority, keyed by a GUID, for a ship-via code, with its priority and
 * description.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia.POJO
{
    public class tAPI_ShippingPriority
    {
        [Key]
        public Guid PR_GUID { get; set; }
        public string ShipVia { get; set; }
        public string Priority { get; set; }
        public string Description { get; set; }
    }
}
