/*
 * Declares a view model with no members, so it carries no data.
 */
namespace BRABEVAN.MVC.Models.ViewModel
{
    public class FindCartonView
    {
    }
}
