namespace BRABEVAN.MVC.Models.Param
{
    /// <summary>
    /// The SBO4 PickLines page's model: the pick and the UnderChecker system parameter.
    /// </summary>
    public class PickLinesParam
    {
        public string sbo { get; set; }
        public string periodAllowed { get; set; }
    }
}
