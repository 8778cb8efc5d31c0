/*
 * Carries a warehouse and a print date for freight output.
 */
using System;

namespace BRABEVAN.MVC.Models.ViewModel
{
    public class FreightView
    {
        public string Warehouse { get; set; }
        public DateTime PrintDate { get; set; }

        /// <summary>
        /// Reports only the warehouse and leaves PrintDate out; warehouse W1 gives "Warehouse =
        /// W1".
        /// </summary>
        public override string ToString()
        {
            return string.Format("Warehouse = {0}", this.Warehouse);
        }
    }
}
