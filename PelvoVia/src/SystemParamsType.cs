/*
 * Names system parameters as enum members whose implicit values count up from zero in declaration
 * order. Enum.ToString yields the exact identifier, so casing and underscores matter wherever
 * these names are matched as text.
 */
namespace PelvoVia
{
    public enum SystemParamsType
    {
        /// <summary>
        /// This member is value 0, which is also what an unset SystemParamsType field holds;
        /// inserting or reordering members shifts every later value and breaks anything stored as a
        /// number.
        /// </summary>
        API_AutoCreateBackOrders,
        API_CompanyFile,
        API_LoginCompany,
        API_LoginPassword,
        API_LoginUser,
        exo_mark_pdaiwglines_asprocessed,
        EXOBinManagementviaMC,
        InsertServiceLogsOnMirrorDB,
        SAPB1_AutoCreateDelivery4AllPicks,
        SAPB1_AutoCreateDeliveryPackaging,
        SAPB1_Consolidate_DeliveryNote_ByCustomer,
        SAPB1_Picking4_UpdateSOfromPickviaMC,
        SAPB1_ProcessTollIPEC,
        SAPB1_UpdateStockTransferViaMC,
        SBO4_InwardGoods_EmailGoodsReceipt,
        SBO4_InwardGoods_PrintGoodsReceipt,
        SBO4_InwardGoods_ReceiptfromGI,
        SBO4_InwardGoods_ReceiptfromMultPOs,
        SBO4_InwardGoods_ReceiptfromRI,
        SBO4ActiveFunctions,
        SBO4AdvancedBinManagement,
        SBO4AdvancedPacking,
        SBO4AdvancedWavePicking,
        SBO4AllowOverPick,
        SBO4AsyncAPI,
        SBO4AutoAddGRPO,
        SBO4AutoAddTransfer,
        SBO4AutoIncrementScan,
        SBO4BatchSerialTracking,
        SBO4BinLocationTag,
        SBO4CostingMethod,
        SBO4DefaultPackArea,
        SBO4DefaultVarianceAccount,
        SBO4DisplayDecimal,
        SBO4DisplayFullAddress,
        SBO4EANUCCPrefix,
        SBO4EnableGS1,
        SBO4EnableUOM,
        SBO4EnableV9Stocktake,
        SBO4ForceBinScan,
        SBO4LastSyncDate,
        SBO4MultiplierField,
        SBO4PackingUnit,
        SBO4QuestionOverPick,
        SBO4ScanBinBarcode,
        SBO4StocktakeMultiplier,
        SBO4SupportFreightMngtSales,
        SBO4TransferMultiplier,
        SBO4UseEmployeeNoLogin,
        SBO4UseStickyTransferMode,
        SSCCLabels_PrinterSettings_MC,
        /// <summary>
        /// Appended members continue the sequence: MYOBEmployeeDepartmentDefault is 51,
        /// OvernightInterval 52 and UnderChecker 53, which leaves the earlier values unchanged.
        /// </summary>
        MYOBEmployeeDepartmentDefault,
        OvernightInterval,
        UnderChecker
    }
}
