/*
 * Holds the state of the ad hoc label printing screen as plain settable properties with no logic.
 * It covers the category, subcategory and supplier selection, the label format and printer, item
 * fields, grid data, manual-entry fields and SSCC batch inputs. AdhocSSCCLabelInput repeats the
 * six SSCC members under the same names and types, so values can be copied across one member at a
 * time.
 */
namespace BRABEVAN.MVC.Models.ViewModel
{
    public class AdhocPrintingView
    {
        public int CategoryId
        {
            get;
            set;
        }

        public int SubCategoryId
        {
            get;
            set;
        }

        public int SupplierId
        {
            get;
            set;
        }

        public string LabelFormat
        {
            get;
            set;
        }

        public string Printer
        {
            get;
            set;
        }

        public int NumberOfLabels
        {
            get;
            set;
        }

        public string ItemPropertyFilter
        {
            get;
            set;
        }

        public string ItemNumber
        {
            get;
            set;
        }

        public string ItemName
        {
            get;
            set;
        }

        public decimal Sell
        {
            get;
            set;
        }

        public decimal QOH
        {
            get;
            set;
        }

        public int PrintCount
        {
            get;
            set;
        }

        /// <summary>
        /// Grid row data is carried as one string rather than a typed collection, so any parsing
        /// happens outside this class.
        /// </summary>
        public string GridDataItem
        {
            get;
            set;
        }
        public bool CheckboxVisibility
        {
            get;
            set;
        }
        public bool ChkPrintSSCCLabel
        {
            get;
            set;
        }
        /// <summary>
        /// Record count for the grid, kept apart from GridDataItem; nothing here keeps the two
        /// consistent.
        /// </summary>
        public int TotalGridRecord
        {
            get;
            set;
        }
        /// <summary>
        /// The two manual-entry fields and the cancel flag below have the same names and types as
        /// the members of BatchSerialPrintingManualEntry.
        /// </summary>
        public string manualentryfield1
        {
            get;
            set;
        }
        public string manualentryfield2
        {
            get;
            set;
        }
        public bool bcancelpritingfrmanual
        {
            get;
            set;
        }

        /// <summary>
        /// This flag and the five members after it match AdhocSSCCLabelInput by name and type.
        /// </summary>
        public bool bCancelSSCCPrinting
        {
            get;
            set;
        }
        public int sSSCCLabelQty
        {
            get;
            set;
        }
        /// <summary>
        /// The batch quantity is a double and the label quantity an int, so batch amounts may be
        /// fractional while label counts are whole.
        /// </summary>
        public double sSSCCBatchQty
        {
            get;
            set;
        }
        public string sSSCCBatchSerialNo
        {
            get;
            set;
        }
        /// <summary>
        /// The expiry date is a string, so no date parsing or checking happens when it is set.
        /// </summary>
        public string sSSCCBatchExpiryDate
        {
            get;
            set;
        }
        public string sItemCode
        {
            get;
            set;
        }

    }



    /// <summary>
    /// Carries only the SSCC printing inputs, without the rest of the ad hoc printing form.
    /// </summary>
    public class AdhocSSCCLabelInput
    {
        public bool bCancelSSCCPrinting
        {
            get;
            set;
        }
        public int sSSCCLabelQty
        {
            get;
            set;
        }
        public double sSSCCBatchQty
        {
            get;
            set;
        }
        public string sSSCCBatchSerialNo
        {
            get;
            set;
        }
        public string sSSCCBatchExpiryDate
        {
            get;
            set;
        }
        public string sItemCode
        {
            get;
            set;
        }
    }
}
