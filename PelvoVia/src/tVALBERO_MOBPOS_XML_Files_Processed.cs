/*
 * Records each XML_File_Name, the key, with an optional modified date.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_MOBPOS_XML_Files_Processed
    {
        [Key]
        public string XML_File_Name { get; set; }
        public Nullable<System.DateTime> Modified_Date { get; set; }
    }
}
