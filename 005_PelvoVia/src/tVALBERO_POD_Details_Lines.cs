namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Only POD_GUID_ID is marked as key, so a header with several invoice lines cannot be told
    /// apart by key alone.
    /// </summary>
    public class tVALBERO_POD_Details_Lines
    {
        [Key]
        public System.Guid POD_GUID_ID { get; set; }
        public short LineNumber { get; set; }
        public string Invoice_Number { get; set; }
    }
}
