/*
 * Row type pairing a database name with its connection string.
 */
namespace CaldeZo
{
    public class tDataBase_ConnectionStrings
    {
        public string DBName { get; set; }
        public string ConnectionString { get; set; }
    }
}
