/*
 * Defines an editable order line for the mobile order screen. Its data annotations drive MVC
 * validation and the choice of editor template. Required and Range check posted values during
 * model binding, and UIHint names the template each property renders with; ReadOnlyTemplate marks
 * the amounts that are displayed but not entered. The members match OrderLineView except that
 * StockCode uses StockCodeMobileTemplate.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BRABEVAN.MVC.Models.ViewModel
{
    public class OrderLineMobileView
    {
        public int OrderLineId
        {
            get;
            set;
        }

        [Required(ErrorMessage = "Stock code is required.")]
        [UIHint("StockCodeMobileTemplate")]
        public string StockCode
        {
            get;
            set;
        }

        /// <summary>
        /// The range starts at 1, so zero, negatives and fractions below one fail. A quantity of
        /// 0.5 is rejected, while any value from 1 up to 10^14 passes.
        /// </summary>
        [Required]
        [Range(1, 100000000000000, ErrorMessage = "Quantity needs to be positive.")]
        [UIHint("QuantityTemplate")]
        public decimal Quantity
        {
            get;
            set;
        }

        [UIHint("ReadOnlyTemplate")]
        public decimal QuantityOnHand
        {
            get;
            set;
        }

        [UIHint("ReadOnlyTemplate")]
        public decimal DiscountAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Required on a non-nullable decimal always sees a value, so the default 0 passes this
        /// check.
        /// </summary>
        [Required]
        [UIHint("DiscountPercentTemplate")]
        public decimal DiscountPercentage
        {
            get;
            set;
        }

        [Required]
        [UIHint("TaxRateTemplate")]
        public decimal TaxRate
        {
            get;
            set;
        }

        [UIHint("ReadOnlyTemplate")]
        public decimal TaxAmount
        {
            get;
            set;
        }

        [Required]
        [UIHint("UnitPriceTemplate")]
        public decimal UnitPrice
        {
            get;
            set;
        }

        [UIHint("ReadOnlyTemplate")]
        public decimal TotalPrice
        {
            get;
            set;
        }

        [UIHint("DescriptionTemplate")]
        [Required]
        public string OrderLineDescription
        {
            get;
            set;
        }

        public string SaveTaxRate
        {
            get;
            set;
        }

        public int SerialNo
        {
            get;
            set;
        }

        public bool BestSellingPrice
        {
            get;
            set;
        }

        /// <summary>
        /// Gives a short log form of the line. OrderLineId 5, StockCode A1, Quantity 2 and
        /// DiscountPercentage 0 give "OrderLineId:5, StockCode: A1, Quantity: 2,
        /// DiscountPercentage: 0".
        /// </summary>
        public override string ToString()
        {
            return string.Format("OrderLineId:{0}, StockCode: {1}, Quantity: {2}, DiscountPercentage: {3}",
                OrderLineId, StockCode, Quantity, DiscountPercentage);
        }

    }
}
