/*
 * Maps one barcode rule per BarcodeRuleNo, an int [Key], with its description, its definition text
 * and a required DateModified.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSBO4BarcodeRules
    {
        [Key]
        public int BarcodeRuleNo { set; get; }
        public string BarcodeRuleDescription { set; get; }
        public string BarcodeRuleDefinition { set; get; }
        public DateTime DateModified { set; get; }


    }
}
