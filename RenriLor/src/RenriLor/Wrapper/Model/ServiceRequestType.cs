/*
 * Two enums: service request kinds, four of whose names repeat RequestType members, and the
 * carriers for carton-weight shipments.
 */
namespace RenriLor.Wrapper.Model
{
    public enum ServiceRequestType
    {
        SBO4_CompleteInvoiceCreditReturn,
        SBO4_ParkInvoiceCreditReturn,
        UpdateSBO4PickList,
        UpdateSBO4Stocktake,
        API_Insert_New_Sales_Order,
        UpdateSBO4GoodsReceipt,
        API_EditCustomerAddress
    }

    /// <summary>
    /// Distinct from ShipmentCarrier, which names its members differently and has no AusPost value.
    /// </summary>
    public enum tSalesOrderCartonWeightsShipmentCarrierType
    {
        StarTrack,
        AusPost
    }
}
