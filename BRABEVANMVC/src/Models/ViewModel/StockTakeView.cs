/*
 * Carries the warehouse chosen for a stock take, which is required on binding; ToString gives, for
 * example, "Warehouse = W1".
 */
using System.ComponentModel.DataAnnotations;

namespace BRABEVAN.MVC.Models.ViewModel
{
    public class StockTakeView
    {
        [Required(ErrorMessage = "required")]
        public string Warehouse { get; set; }

        public override string ToString()
        {
            return string.Format("Warehouse = {0}", this.Warehouse);
        }
    }
}
