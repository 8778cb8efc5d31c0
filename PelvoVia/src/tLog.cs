/*
 * One log row per LogID, with a non-nullable Date_created and an int owner ID that reads 0 when
 * unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tLog
    {

        [Key]
        public int LogID { get; set; }
        public string Log_Type { get; set; }
        public int Log_Entry_Owner_HRID { get; set; }
        public string Server { get; set; }
        public DateTime Date_created { get; set; }
        public string Long_Name { get; set; }
    }
}
