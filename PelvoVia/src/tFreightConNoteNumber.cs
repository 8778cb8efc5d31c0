/*
 * Maps a row that pairs an integer ConNoteID key with an integer SaleID.
 */
namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    
public class tFreightConNoteNumber
{

    [Key]
    public int ConNoteID { get; set; }

    public int SaleID { get; set; }

}

}
