/*
 * Names HTTP verbs for API calls and the pick-pack states; members take default values from zero
 * in listed order.
 */
using System.Web;
namespace BRABEVAN.MVC.Controllers
{
    public enum HTTPAction
    {
        POST,
        PUT,
        DELETE,
        GET
    }
	
    enum PickPackType
    {
        RELEASE,
        PICK,
        PACK,
        OPEN,
        PARK,
        COMPLETE,
        RECEIVE,
        READY_TO_BE_PACKED,
        PACK_RETRIEVED,
        PACK_PARKED,
        PACKED
    }

}
