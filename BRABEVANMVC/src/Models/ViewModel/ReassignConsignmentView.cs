/*
 * Holds the values for reassigning a consignment: the pick id, consignment number, ship-via id and
 * name, and carrier, all as strings with no validation.
 */
namespace BRABEVAN.MVC.Models.ViewModel
{
    public class ReassignConsignmentView
    {
        public string PickId
        {
            get;
            set;
        }

        public string ConsignmentNumber
        {
            get;
            set;
        }

        public string ShipViaId
        {
            get;
            set;
        }

        public string ShipViaName
        {
            get;
            set;
        }
        public string Carrier
        {
            get;
            set;
        }
    }
}
