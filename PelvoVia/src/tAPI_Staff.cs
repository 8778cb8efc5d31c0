/*
 * Row shape holding only its string key StaffCode.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_Staff
    {
        [Key]
        public string StaffCode { get; set; }
    }
}
