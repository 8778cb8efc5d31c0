/*
 * Holds four name strings and is keyed by ExtraD1Name, which must therefore be unique among the
 * rows.
 */
namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    
public class tItemExtraDataName
{

    [Key]
    public string ExtraD1Name { get; set; }

    public string ExtraD2Name { get; set; }

    public string ExtraD3Name { get; set; }

    public string ExtraD4Name { get; set; }

}

}
