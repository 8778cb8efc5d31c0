/*
 * Holds one system parameter: type, function name, ERP system and value.
 */
namespace PelvoVia
{
    public class SystemParam
    {
        public string Param_Type { get; set; }
        public string Param_Function_Name { get; set; }
        public string ERPSystem { get; set; }
        public string Param_Value { get; set; }
    }
}
