/*
 * Maps an inventory location keyed by LocID. Each location is described by seven short level IDs,
 * a Description, a decimal Multiplier and a short Order value, and none of these fields is
 * nullable.
 */
namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    
public class tInventoryLocation
{

    [Key]
    public int LocID { get; set; }

    public short LevelID1 { get; set; }

    public short LevelID2 { get; set; }

    public short LevelID3 { get; set; }

    public short LevelID4 { get; set; }

    public short LevelID5 { get; set; }

    public short LevelID6 { get; set; }

    public short LevelID7 { get; set; }

    public string Description { get; set; }

    public decimal Multiplier { get; set; }

    public short Order { get; set; }

}

}
