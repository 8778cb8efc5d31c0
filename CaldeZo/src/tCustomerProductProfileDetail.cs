/*
 * Row type for the tCustomerProductProfileDetails set: customer, product and module strings plus
 * an account code.
 */
namespace CaldeZo
{
    public class tCustomerProductProfileDetail
    {
        public string Customer_ID { get; set; }
        public string Product_Name { get; set; }
        public string Product_Module { get; set; }
        public string AccountCode { get; set; }
    }
}
