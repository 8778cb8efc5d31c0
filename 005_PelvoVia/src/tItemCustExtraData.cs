namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Extra customer-specific data per item, keyed by ItemID only, so one row per item regardless of
/// CardRecordID.
/// </summary>
public class tItemCustExtraData
{

    [Key]
    public int ItemID { get; set; }

    public int CardRecordID { get; set; }

    public string ExtraICD1 { get; set; }

    public string ExtraICD2 { get; set; }

    public string ExtraICD3 { get; set; }

    public string ExtraICD4 { get; set; }

}

}
