/*
 * Logs Length, Width, Height and Volume per RecordID. Each is nullable, and Volume is a stored
 * value, not computed from the other three.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_Cube_Tape_Audit
    {
        [Key]
        public int RecordID { get; set; }
        public Nullable<System.DateTime> DateTimeInserted { get; set; }
        public Nullable<int> Length { get; set; }
        public Nullable<int> Width { get; set; }
        public Nullable<int> Height { get; set; }
        public Nullable<int> Volume { get; set; }
        public Nullable<long> SeqNo { get; set; }
    }
}
