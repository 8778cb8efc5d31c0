/*
 * Enumerates six request kinds used in the data-access namespace.
 */
namespace RenriLor.Wrapper.DataAccess
{
    public enum RequestType
    {
        UpdateSBO4PickList,
        UpdateSBO4Stocktake,
        API_Insert_New_Sales_Order,
        UpdateSBO4GoodsReceipt,
        SBO4_UpdateCreditReturn,
        SBO4_InvoiceComplete
    }
}
