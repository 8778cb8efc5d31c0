/*
 * Holds the user's application settings. These are the barcode printer and extra printer, the
 * label formats and template folder, the ERP system and service address, the default location, the
 * last search session and two ERP connection values. It also has custom button captions, printing
 * flags and extra field text. The properties have no defaults or checks, so unset strings stay
 * null and flags stay false.
 */
namespace BRABEVAN.MVC.Models.ViewModel
{
    /// <summary>
    /// Configuration View.
    /// </summary>
    public class MySettings
    {
        /// <summary>
        /// Gets or sets Printing Name.
        /// </summary>
        public string gsBarcodePrinter
        {
            get;
            set;
        }

        /// <summary>
        /// The ERP system identifier is held as a string, with no list of allowed values here.
        /// </summary>
        public string ERPSystem
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Csv Label Format.
        /// </summary>
        public string gsLabelFormat
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets ZPL file folder name.
        /// </summary>
        public string gsTemplatePath
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets IP Address of the service.
        /// </summary>
        public string HOServiceURL
        {
            get;
            set;
        }

        public string DefaultLocationId
        {
            get;
            set;
        }

        public string SearchLastSession
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether Exonet Configuration.
        /// </summary>
        public string Exonet
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets MYOB connection string.
        /// </summary>
        public string MYOBPremierMirrorDB
        {
            get;
            set;
        }
        /// <summary>
        /// This extra label format and gsBarcodeExtraPrinter form a second format and printer pair
        /// alongside gsLabelFormat and gsBarcodePrinter.
        /// </summary>
        public string gsExtraLabelFormat
        {
            get;
            set;
        }
        /// <summary>
        /// The gsLayout text properties parallel the ButtonText members of ConfigurationView, but
        /// no mapping between the two is defined here.
        /// </summary>
        public string gsLayoutOrderSearchButtonText
        {
            get;
            set;
        }

        public string gsBarcodeExtraPrinter
        {
            get;
            set;
        }

        public string gsLayoutAdhocPrintingButtonText
        {
            get;
            set;
        }

        public string gsLayoutDispatchLabelPrintingButtonText
        {
            get;
            set;
        }
        
        public string gsLayoutPrintPDALabelsButtonText
        {
            get;
            set;
        }

        public string gsLayoutPrintRRPLabelsButtonText
        {
            get;
            set;
        }
        
        public string gsLayoutBinLocationsButtonText
        {
            get;
            set;
        }

        public string gsLayoutDeliveryRunNotesButtonText
        {
            get;
            set;
        }

        /// <summary>
        /// The gb-prefixed members are bools, except gbAdHocPrintItemProperty, which is a string.
        /// </summary>
        public bool gbPrintSSCCForAdhocLabels
        { 
            get; 
            set; 
        }

        public bool gbPrintBatchOrSerialForLabels
        { 
            get; 
            set; 
        }

        public bool gbAdHocDataManualEntryStockItems
        { 
            get; 
            set; 
        }

        public string gbAdHocPrintItemProperty
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Text for the two extra fields, which line up with ExtraFieldName1 and ExtraFieldName2 in
        /// ConfigurationView only by position.
        /// </summary>
        public string gsLayoutExtraFields1
        {
            get;
            set;
        }

        public string gsLayoutExtraFields2
        {
            get;
            set;
        }
    }


}
