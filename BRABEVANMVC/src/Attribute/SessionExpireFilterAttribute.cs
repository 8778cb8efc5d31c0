using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
namespace BRABEVAN.MVC.Attribute
{
    public class SessionExpireFilterAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            var ctx = filterContext.HttpContext;

            // check if session is supported
            if (ctx.Session != null)
            {
                // check if a new session id was generated
                if (ctx.Session.IsNewSession)
                {

                    // If it says someone is sending browser a cookie
                    string sessionCookie = ctx.Request.Headers["Cookie"];
                    // A new session id while the browser still sends an ASP.NET_SessionId cookie
                    // means its earlier session was lost, so the forms login is dropped too.
                    if ((null != sessionCookie) && (sessionCookie.IndexOf("ASP.NET_SessionId") >= 0))
                    {

                        // send them to whereever you want
                        FormsAuthentication.SignOut();

                        // Redirect to Login page
                        var url = "~/Login/Index";
                        if (!string.IsNullOrEmpty(ctx.Request.RawUrl))
                        {
                            url = "~/Login/Index";
                        }
                        // Setting Result stops the action from running and sends the redirect to
                        // the login page instead.
                        filterContext.Result = new RedirectResult(url);
                    }
                }
            }
            base.OnActionExecuting(filterContext); 
        }
    }
}
