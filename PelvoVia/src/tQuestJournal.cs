/*
 * Holds a journal row keyed by JournalID that can hold a QuestSaleID and a MirrorSaleID, together
 * with a receipt number, date and total, all of them nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tQuestJournal {
    [Key]
    public int JournalID { get; set; }
    public int? QuestSaleID { get; set; }
    public int? MirrorSaleID { get; set; }
    public int? ReceiptNo { get; set; }
    public DateTime? ReceiptDate { get; set; }
    public double? SaleTotal { get; set; }
  }
}
