/*
 * Maps a card record, keyed by CardRecordID. It holds name parts, a type, inactive and individual
 * flags as strings, an optional currency, and three custom list IDs with three custom fields.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tCard
    {
        [Key]
        public int CardRecordID { get; set; }

        public string CardIdentification { get; set; }
        public string CardTypeID { get; set; }
        public string Name { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string IsIndividual { get; set; }
        public string IsInactive { get; set; }
        public int? CurrencyID { get; set; }
        public string Notes { get; set; }
        public string Identifiers { get; set; }
        public string IdentifierID { get; set; }
        public int? Customlist1ID { get; set; }
        public int? Customlist2ID { get; set; }
        public int? Customlist3ID { get; set; }
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        /// <summary>
        /// ChangeControl is kept as a plain string, and this class neither checks nor updates it.
        /// </summary>
        public string ChangeControl { get; set; }
    }
}
