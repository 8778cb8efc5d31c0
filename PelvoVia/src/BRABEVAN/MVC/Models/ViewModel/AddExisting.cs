/*
 * Carries a type name, its id and an array of ids; Ids stays null unless set.
 */
namespace BRABEVAN.MVC.Models.ViewModel
{
    public class AddExisting
    {

        public string Type { get; set; }
        public int TypeId { get; set; }
        public int[] Ids { get; set; }

    }
}
