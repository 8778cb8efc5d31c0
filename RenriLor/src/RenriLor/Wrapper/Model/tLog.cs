/*
 * Maps one log row: the entry's type, owning HR identifier, server, long name and creation time.
 */
using System;
using SimpleORM.Annotation;
namespace RenriLor.Wrapper.Model{
    public class tLog
    {
        [DataBaseGenerated]
        public int LogID { get; set; }
        public string Log_Type { get; set; }
        public int Log_Entry_Owner_HRID { get; set; }
        public string Server { get; set; }
        public string Long_Name { get; set; }
        public DateTime Date_created { get; set; }
        }
    }
