/*
 * Holds an audit row keyed by AuditID. Its nullable JournalID can hold a tQuestJournal key, and it
 * has an import date and a nullable Status where null is distinct from false.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tQuestJournalAudit {
    [Key]
    public int AuditID { get; set; }
    public int? JournalID { get; set; }
    public int? ExonetSaleID { get; set; }
    public DateTime? ImportDate { get; set; }
    public bool? Status { get; set; }
  }
}
