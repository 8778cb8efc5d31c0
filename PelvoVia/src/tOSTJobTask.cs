/*
 * Task rows keyed on SYSUNIQUEID, so one ORDERNUMBER can have many tasks, each with a nullable
 * TASKSEQUENCE.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tOSTJobTask
    {

        [Key]
        public long SYSUNIQUEID { get; set; }
        public string ORDERNUMBER { get; set; }
        public int? TASKSEQUENCE { get; set; }
        public string TASKNAME { get; set; }
        public string TASKDESCRIPTION { get; set; }
        public string TASKSTATUS { get; set; }
    }
}
