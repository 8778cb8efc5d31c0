/*
 * Filter contract: a list goes in, and a list of matching items comes out.
 */
using System.Collections.Generic;
using System.Web;
namespace BRABEVAN.MVC.Filter
{
    public interface ICriteria<T>
    {
        List<T> MeetCriteria(List<T> orders);
    }
}
