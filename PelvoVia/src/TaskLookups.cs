/*
 * Two lookup rows, each an integer id and its name: one for task categories and one for task
 * priorities.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class TaskCategory
    {
        public Int32 CategoryID { get; set; }
        public string Category { get; set; }
    }

    public class TaskPriority
    {
        public Int32 PriorityID { get; set; }
        public string Priority { get; set; }
    }

}
