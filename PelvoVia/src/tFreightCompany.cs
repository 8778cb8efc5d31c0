/*
 * Maps a freight company row: an integer key and the company's name as text.
 */
namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    
public class tFreightCompany
{

    [Key]
    public int FreightCompanyID { get; set; }

    public string FreightCompany { get; set; }

}

}
