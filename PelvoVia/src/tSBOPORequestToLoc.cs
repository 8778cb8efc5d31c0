/*
 * Maps one location per int PORequestToLoc_ID, with a name and an int priority.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSBOPORequestToLoc
    {
        [Key]
        public int PORequestToLoc_ID { set; get; }
        public string PORequestToLoc_Name { set; get; }
        public int PORequestToLoc_Priority { set; get; }
    }
}
