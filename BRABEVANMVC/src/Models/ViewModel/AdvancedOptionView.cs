/*
 * Carries the shipment details for one order pick: identifiers, carton and item counts, parcel
 * size and weight, warehouse, destination and an IsError flag. It has properties only.
 */
namespace BRABEVAN.MVC.Models.ViewModel
{
    public class AdvancedOptionView
    {
        public string OrderNumber { get; set; }
        public string ShipmentType { get; set; }
        public string PickId { get; set; }
        public decimal FreightAmount { get; set; }
        public int CartonNo { get; set; }
        public string UnitType { get; set; }
        public int NoOfItems { get; set; }
        public string Priority { get; set; }
        public string RefNo { get; set; }
        /// <summary>
        /// Length, Width, Height and Weight are decimals with no unit or range rule here, and they
        /// stay zero when unset.
        /// </summary>
        public decimal Length { set; get; }
        public decimal Width { set; get; }
        public decimal Height { set; get; }
        public decimal Weight { set; get; }
        public string WarehouseCode { get; set; }
        public string DestCity { get; set; }
        public string DestState { get; set; }
        public string DestPostCode { get; set; }
        public string DestCountry { get; set; }
        public bool IsError { set; get; }
    }
}
