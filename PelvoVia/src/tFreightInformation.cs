/*
 * Holds shipping details for a sale, keyed by SaleID alone, so the mapping allows at most one such
 * row per sale. DateShipped and NoOfCartons may be null, and the freight company is stored as text
 * rather than as an ID.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
public class tFreightInformation
{

    [Key]
    public int SaleID { get; set; }

    public Nullable<System.DateTime> DateShipped { get; set; }

    public string FreightCompany { get; set; }

    public string TrackingNumber { get; set; }

    public string PackageType { get; set; }

    public Nullable<int> NoOfCartons { get; set; }

    public string Comments { get; set; }

}

}
