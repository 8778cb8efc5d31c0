namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Keyed by SaleID and TruckID, so the trucks of a sale are told apart by key.
    /// </summary>
    public class tSalesOrderTrucksAvailable
    {
        [Key, Column(Order = 0)]
        public int SaleID { get; set; }
        [Key, Column(Order = 1)]
        public string TruckID { get; set; }
        public string TruckTypeID { get; set; }
        /// <summary>
        /// A double here, but a string in tVALBERO_Truck_IDs.
        /// </summary>
        public double NoPallets { get; set; }
    }
}
