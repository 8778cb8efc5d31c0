/*
 * Row type for the tCustomerProductDetails set, holding one customer's product and module record.
 * It keeps dates, period strings and grace values for billing, support and product activation,
 * plus maintenance and stop flags and customer and database names.
 */
using System;

namespace CaldeZo
{
    public class tCustomerProductDetail
    {
        public string Customer_ID { get; set; }
        public string Product_Name { get; set; }
        public string Product_Module { get; set; }
        /// <summary>
        /// Insert, modify and product activation dates are non-nullable. The billing and support
        /// start dates and both reactivation dates may be null.
        /// </summary>
        public System.DateTime DateInserted { get; set; }
        public System.DateTime DateModified { get; set; }
        public Nullable<System.DateTime> DateBillingCycleStarted { get; set; }
        public string BillingPeriod { get; set; }
        /// <summary>
        /// Each grace setting pairs a period string with a short value. The billing and support
        /// values are nullable, but ProductActiveGraceValue is not.
        /// </summary>
        public string GraceBillingPeriod { get; set; }
        public Nullable<short> GraceBillingValue { get; set; }
        public Nullable<System.DateTime> DateSupportCycleStarted { get; set; }
        public string SupportPeriod { get; set; }
        public string GraceSupportPeriod { get; set; }
        public Nullable<short> GraceSupportValue { get; set; }
        public bool OnSupport { get; set; }
        public bool OnMaintenance { get; set; }
        /// <summary>
        /// Unlike OnSupport and OnMaintenance, this flag is nullable.
        /// </summary>
        public Nullable<bool> EmergencyStop { get; set; }
        public System.DateTime ProductActivateDate { get; set; }
        public string ProductActivePeriod { get; set; }
        public string ProductActiveGracePeriod { get; set; }
        public short ProductActiveGraceValue { get; set; }
        public Nullable<System.DateTime> ProductReactivateDate { get; set; }
        public Nullable<System.DateTime> SupportReactivateDate { get; set; }
        public string CustomerName { get; set; }
        public string DBName { get; set; }
        public Nullable<int> HR_ID { get; set; }
    }
}
