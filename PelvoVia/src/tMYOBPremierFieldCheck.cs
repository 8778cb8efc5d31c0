/*
 * Lists a fieldname and fieldaction per tablename; tablename alone is the key, so each table name
 * identifies one row.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tMYOBPremierFieldCheck
    {

        [Key]
        public string tablename { get; set; }
        public string fieldname { get; set; }
        public string fieldaction { get; set; }
    }
}
