/*
 * Records a type, a selected id and the last-modified time for one cached item.
 */
using System;

namespace BRABEVAN.MVC.Models.ViewModel
{
    public class CacheView
    {
        public DateTime LastModifiedDate { get; set; }
        public string SelectedId { get; set; }
        public string Type { get; set; }
    }
}
