using PelvoVia;

namespace BRABEVAN.MVC.Models
{
    /// <summary>
    /// A saved order's header (tAPI_Create_New_Sales_HDR), as written by OrderController.InsertOrder.
    /// </summary>
    public class Order : tAPI_Create_New_Sales_HDR
    {
    }
}
