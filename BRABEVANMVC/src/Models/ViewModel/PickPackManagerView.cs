/*
 * Defines the pick-pack manager filter. PickPackManagerView holds the warehouse, start and end
 * dates and a system-parameter dictionary, and it rejects a start that is not before the end.
 * SaleLineView extends it with the selected order number, the pick id and flags. It can be built
 * from a PickPackManagerViewDTO, whose date strings are parsed with one fixed format.
 */
using PelvoVia.DataTransfer;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BRABEVAN.MVC.Models.ViewModel
{
    public class SaleLineView : PickPackManagerView
    {
        public SaleLineView()
        { 
        }

        public SaleLineView(PickPackManagerViewDTO view)
        {
            // In this format, hh is a 12-hour clock and tt needs AM or PM. A 24-hour time such as
            // 14:30:00, or a missing AM/PM, therefore throws FormatException, and a null string
            // throws ArgumentNullException, so construction fails.
            EndDate = DateTime.ParseExact(view.DateTo, "d/M/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
            StartDate =DateTime.ParseExact(view.DateFrom, "d/M/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
            Warehouse = view.Warehouse;
            SelectOrderNumber = view.DocNumber;
            SelectPickedID = view.PickId;
            IsError = view.IsError;
        }
        
        public string SelectOrderNumber
        {
            get;
            set;
        }
        public string SelectPickedID
        {
            get;
            set;
        }
        public bool IsError { get; set; }
        public bool AllowRemove
        {
            get;
            set;
        }             

    }

    public class PickPackManagerView : IValidatableObject
    {
        public PickPackManagerView()
        {
            // Starts with an empty dictionary so that callers can add entries without a null
            // check; the setter can still replace it.
            this.SystemParams = new Dictionary<string, string>();
        }

        [Required(ErrorMessage = "required")]
        public string Warehouse { get; set; }

        [Required(ErrorMessage = "required")]
        public DateTime StartDate { get; set; }

        [Required(ErrorMessage = "required")]
        public DateTime EndDate { get; set; }

        public IDictionary<string, string> SystemParams { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            var result = new List<ValidationResult>();

            // Equal dates also fail, because the test is >=: a start and end at the same instant
            // produce the error.
            if (StartDate >= EndDate)
            {
                var item = new ValidationResult("Start Date should come before the end date.");
                result.Add(item);
            }

            return result;
        }

        public override string ToString()
        {
            return string.Format("Warehouse:{0}, StartDate: {1}, EndDate: {2}",
                this.Warehouse, this.StartDate, this.EndDate);
        }

        public bool Initial { get; set; }
    }


}
