/*
 * Maps a carton unit type, keyed by an integer ID, with its ship-via, priority, unit type code and
 * unit name.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia.POJO
{
    public class tAPI_CartonUnitTypes
    {
        [Key]
        public int UnitTypeID { get; set; }
        public string ShipVia { get; set; }
        public string ShipPriority { get; set; }
        public string UnitType { get; set; }
        public string UnitName { get; set; }
    }
}
