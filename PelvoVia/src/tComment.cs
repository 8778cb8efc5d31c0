/*
 * Maps comment text, keyed by a decimal CommentID.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tComment
    {
        [Key]
        public decimal CommentID { get; set; }
        public String Comment { get; set; }
    }

}
