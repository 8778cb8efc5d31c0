namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Keyed by SaleID only, so a sale with several trucks cannot be told apart by key.
    /// </summary>
    public class tSalesOrderTrucksAvailable
    {
        [Key]
        public int SaleID { get; set; }
        public string TruckID { get; set; }
        public string TruckTypeID { get; set; }
        /// <summary>
        /// A double here, but a string in tVALBERO_Truck_IDs.
        /// </summary>
        public double NoPallets { get; set; }
    }
}
