/*
 * Links an item to a location, keyed by ItemID, so each item maps to one LocID.
 */
namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    
public class tItemLocation
{

    [Key]
    public int ItemID { get; set; }

    public int LocID { get; set; }

}

}
