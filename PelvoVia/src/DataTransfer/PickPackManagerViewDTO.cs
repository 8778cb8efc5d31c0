/*
 * Holds search filters (a date range, warehouse, document number and pick id) plus an error flag;
 * the dates stay strings, so no parsing or format check happens here.
 */
namespace PelvoVia.DataTransfer
{
    /// <summary>
    /// The Raw data to be SEARCH From
    /// </summary>
    public class PickPackManagerViewDTO
    {
        public PickPackManagerViewDTO()
        {

        }
        /// <summary>
        /// Sets only the date range and warehouse; DocNumber stays null and IsError stays false.
        /// </summary>
        public PickPackManagerViewDTO(string dateFrom, string dateTo, string warehouse)
        {
            DateFrom = dateFrom;
            DateTo = dateTo;
            Warehouse = warehouse;
            PickId = PickId;
        }

        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public string Warehouse { get; set; }
        public string DocNumber { get; set; }
        public string PickId { get; set; }

        public bool IsError { get; set; }
    }
}
