/*
 * Holds two manual-entry field values and a cancel flag, with the same names as the members in
 * AdhocPrintingView.
 */
namespace BRABEVAN.MVC.Models.ViewModel
{
    public class BatchSerialPrintingManualEntry
    {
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
    }
}
