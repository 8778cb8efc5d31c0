/*
 * Holds one EmailAddress for each ProgramGroup, because ProgramGroup is the row's only key.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tPremierPOS_Email_Config_Lists_MyPOS4 {
    [Key]
    public string ProgramGroup { get; set; }
    public string EmailAddress { get; set; }
  }
}
