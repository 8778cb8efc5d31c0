/*
 * Records one count of an item in a bin during a stock take, with the counted quantity and weight,
 * quantity on hand, batch or serial and expiry. Its data annotations let model validation reject a
 * line that has no item code or section id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class StockTakeLine : DataAccessObject
    {
        [Required]
        public int DocEntry { get; set; }

        public int LineNum { get; set; }

        [Required]
        public string SectionID { get; set; }

        /// <summary>
        /// Range is inclusive, so 0.01 and 100000 pass, while 0 and 100000.01 fail.
        /// </summary>
        [Range(0.01, 100000, ErrorMessage="Count quantity needs to be quantity.")]
        public decimal CountQty { get; set; }

        public decimal QOH { get; set; }

        public DateTime CountDate { get; set; }

        [Required(ErrorMessage="Bincode is required.")]
        public int BinAbs { get; set; }

        public DateTime Expiry { get; set; }

        public decimal CountWeight { get; set; }

        [Required(ErrorMessage="Item code is required.")]
        public string ItemCode { get; set; }

        public string Description { get; set; }

        public string BinCode { get; set; }

        public string BatchSerial { get; set; }

        public decimal BinQty { get; set; }

        public string CodeWithDescription { get; set; }

        public string WhsCode { get; set; }
    }
    
}
