using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tPremierUpdateChange {
    /// <summary>
    /// Keyed by table name alone, so only one pending change per table fits under this key.
    /// </summary>
    [Key]
    public string TableName { get; set; }
    /// <summary>
    /// Up to three extra key name and value pairs, all held as strings whatever their source type.
    /// </summary>
    public string PrimaryKey { get; set; }
    public string PrimaryKeyValue { get; set; }
    public string Key1 { get; set; }
    public string Key1Value { get; set; }
    public string Key2 { get; set; }
    public string Key2Value { get; set; }
    public string Key3 { get; set; }
    public string Key3Value { get; set; }
  }
}
