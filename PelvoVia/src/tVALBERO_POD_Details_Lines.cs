namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// POD_GUID_ID and LineNumber together are the key, so the invoice lines of a header are told
    /// apart by key.
    /// </summary>
    public class tVALBERO_POD_Details_Lines
    {
        [Key, Column(Order = 0)]
        public System.Guid POD_GUID_ID { get; set; }
        [Key, Column(Order = 1)]
        public short LineNumber { get; set; }
        public string Invoice_Number { get; set; }
    }
}
