using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia {
  public class tPremierUpdateChange {
    /// <summary>
    /// Keyed by table name and PrimaryKeyValue, so each changed row of a table has its own key.
    /// </summary>
    [Key, Column(Order = 0)]
    public string TableName { get; set; }
    /// <summary>
    /// Up to three extra key name and value pairs, all held as strings whatever their source type.
    /// </summary>
    public string PrimaryKey { get; set; }
    [Key, Column(Order = 1)]
    public string PrimaryKeyValue { get; set; }
    public string Key1 { get; set; }
    public string Key1Value { get; set; }
    public string Key2 { get; set; }
    public string Key2Value { get; set; }
    public string Key3 { get; set; }
    public string Key3Value { get; set; }
  }
}
