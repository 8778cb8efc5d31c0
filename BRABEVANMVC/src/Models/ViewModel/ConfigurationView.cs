/*
 * Carries the settings edited on a configuration page as plain properties: the ERP system and
 * service address, the label template path, label format and printer ids, two database connection
 * strings, custom button captions, printing flags and extra field names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using PelvoVia;
using System.Web.Mvc;

namespace BRABEVAN.MVC.Models.ViewModel
{
    public class ConfigurationView
    {
        public string ErpSystemId { get; set; }
        public string ServiceURL { get; set; }

        public string LabelTemplatePath { get; set; }
        public string LabelFormatId { get; set; }
        public string PrinterId { get; set; }
        public string ExtraLebelFormatId { get; set; }
        public string ExtraPrinterId { get; set; }
        /// <summary>
        /// Both connection strings are held as whole strings, and nothing here parses or checks
        /// them.
        /// </summary>
        public String ExoConnectionSring{ get; set; }
        public String MirrorConnectionSring { get; set; }
        public string AdhocPrintingButtonText { get; set; }
        public string DispatchLabelPrintingButtonText { get; set; }
        public string OrderSearchButtonText { get; set; }
        public string PrintPDALabelsButtonText { get; set; }
        public string PrintRRPLabelsButtonText { get; set; }
        public string BinLocationsButtonText { get; set; }
        public string DeliveryRunNotesButtonText { get; set; }
        /// <summary>
        /// A flag kept next to the caption properties; acting on it is left to whatever consumes
        /// this view.
        /// </summary>
        public bool ResetDefaultButtonText { get; set; }
        public bool PrintSSCCForAdhocLabels { get; set; }
        public bool PrintBatchOrSerialForLabels { get; set; }
        public bool EnableExtraFields { get; set; }
        public string ExtraFieldName1 { get; set; }
        public string ExtraFieldName2 { get; set; }
        /// <summary>
        /// A separate value next to ErpSystemId; nothing here keeps the two in step.
        /// </summary>
        public string HiddenErpSystemId { get; set; }
      



    }
}
