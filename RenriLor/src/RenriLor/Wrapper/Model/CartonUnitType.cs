namespace RenriLor.Wrapper.Model
{
    /// <summary>
    /// One carton unit type for a ShipVia and ShipPriority pair (table tAPI_CartonUnitTypes).
    /// </summary>
    public class CartonUnitType
    {
        public int UnitTypeId { get; set; }
        public string ShipVia { get; set; }
        public string ShipPriority { get; set; }
        public string UnitType { get; set; }
        public string UnitName { get; set; }
    }
}
