/*
 * Holds two names for one image: FileName and OriginalFileName.
 */
namespace BRABEVAN.MVC.Models.ViewModel
{
    public class Images
    {
        public string FileName { get; set; }
        public string OriginalFileName { get; set; }
    }
}
