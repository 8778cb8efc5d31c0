/*
 * Holds a log row keyed by the int LogID. Log_Entry_Owner_HRID and Date_created are non-nullable,
 * so if left unset they save as 0 and DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public  class tPremierPOS_Sales_MyPOS4_EMail_Log {
    [Key]
    public int LogID { get; set; }
    public string Log_Type { get; set; }
    public int Log_Entry_Owner_HRID { get; set; }
    public string Server { get; set; }
    public DateTime Date_created { get; set; }
    public string Long_Name { get; set; }
  }
}
