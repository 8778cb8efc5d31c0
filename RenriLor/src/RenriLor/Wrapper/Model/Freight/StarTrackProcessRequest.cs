/*
 * Carries everything needed to process one StarTrack freight carton: barcode and pick identifiers,
 * shipping and sender addresses and phones, carton dimensions and weight, label printing options
 * and a consignment number override. It is a plain settable bag with no validation, so callers
 * must fill in whatever the processing side reads. ToString flattens the fields into one line and
 * formats each nested address through that address's own ToString.
 */
using System;

namespace RenriLor.Wrapper.Model.Freight
{
    public class StarTrackProcessRequest : IProcessFreightRequest
    {
        public string SSCCBarCode { get; set; }
        public string B2PCCode { get; set; }
        public string PickId { get; set; }
        public string ShippingName { get; set; }
        public string SendReference { get; set; }
        public string CartonNo { get; set; }
        public string TotalCartonNo { get; set; }
        public string CardCode { get; set; }
        public string SalesID { get; set; }
        public StarTrackFreightAddress ShippingAddress { get; set; }
        public StarTrackFreightAddress SenderAddress { get; set; }
        public string WarehouseCode { get; set; }
        public string ShippingPhoneNumber { get; set; }
        public string ServiceCode { get; set; }
        public string ShipVia { get; set; }
        public string SenderPhoneNo { get; set; }
        public bool Reprint { get; set; }
        public string PrintName { get; set; }
        public bool UseATL { get; set; }
        public string UnitOfMeasure { get; set; }
        public string Prefix { get; set; }
        /// <summary>
        /// Length, Width, Height and Weight are doubles with no unit fixed here; UnitOfMeasure is
        /// carried alongside them as a separate string.
        /// </summary>
        public double Length { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Weight { get; set; }
        public string Reference2 { get; set; }
        public string LabelPath { get; set; }
        public bool CalculateFreightAmount { get; set; }
        public string OverrideConsignmentNumber { get; set; }
        public bool UseSSCCRoutineBarcode { get; set; }
        public string SenderAccount { get; set; }
        public string ReceiverPhoneNo { get; set; }
        public bool UseSSCCBarcode { get; set; }

        /// <summary>
        /// Placeholders {0} to {29} match the argument list below by position, so adding or
        /// reordering a property means changing the format text and the argument in the same slot;
        /// a null string or address prints as empty.
        /// </summary>
        public override string ToString()
        {
            return String.Format("SSCCBarCode: {0}, B2PCCode: {1}, PickId: {2}, ShippingName: {3}, SendReference: {4}, CartonNo: {5}, TotalCartonNo: {6}, CardCode: {7}, SalesID: {8}, ShippingAddress: {9}, SenderAddress: {10}, WarehouseCode: {11}, ShippingPhoneNumber: {12}, ShipVia: {13}, SenderPhoneNo: {14}, Reprint: {15}, PrintName: {16}, UseATL: {17}, UnitOfMeasure: {18}, Prefix: {19}, Length: {20}, Width: {21}, Height: {22}, Weight: {23}, LabelPath: {24}, CalculateFreightAmount: {25}, OverrideConsignmentNumber: {26}, UseSSCCRoutineBarcode: {27}, SenderAccount: {28}, ReceiverPhoneNo: {29}",
                SSCCBarCode, B2PCCode, PickId, ShippingName, SendReference, CartonNo, TotalCartonNo, CardCode, SalesID, ShippingAddress, SenderAddress, WarehouseCode, ShippingPhoneNumber, ShipVia, SenderPhoneNo, Reprint, PrintName, UseATL, UnitOfMeasure, Prefix, Length, Width, Height, Weight, LabelPath, CalculateFreightAmount, OverrideConsignmentNumber, UseSSCCRoutineBarcode, SenderAccount, ReceiverPhoneNo
            );
        }

        /// <summary>
        /// Sets Reprint to false explicitly, which matches the bool default, so a new request
        /// starts as a first print.
        /// </summary>
        public StarTrackProcessRequest() 
        {
            this.Reprint = false;
        }
    }
}
