namespace BRABEVAN.MVC.Models
{
    /// <summary>
    /// System parameters read by name: each member's name is the parameter's Param_Function_Name.
    /// </summary>
    public static class ValbeRoSystemParametersSettings
    {
        public enum ParameterName
        {
            SBO4SupportPackingModule
        }
    }
}
