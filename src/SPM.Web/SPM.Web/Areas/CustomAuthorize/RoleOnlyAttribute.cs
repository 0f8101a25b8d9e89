using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using SPM.Entities;

namespace SPM.Web.Areas.CustomAuthorize
{
    /// <summary>
    /// Lets through only a signed-in user of one role (looked up by the cookie's e-mail);
    /// anyone else is sent to the log-in page.
    /// </summary>
    public abstract class RoleOnlyAttribute : AuthorizeAttribute
    {
        protected SPMDataClassDataContext ctx = new SPMDataClassDataContext();
        private readonly string roleName;

        protected RoleOnlyAttribute(string roleName)
        {
            this.roleName = roleName;
        }

        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            if (httpContext.User == null || !httpContext.User.Identity.IsAuthenticated)
            {
                return false;
            }
            string email = httpContext.User.Identity.Name;
            // One instance of the attribute serves every request at once: each check has its own context.
            using (var db = new SPMDataClassDataContext())
            {
                return db.USERs.Any(u => u.EMAIL == email && u.ROLE.ROLE_NAME == roleName);
            }
        }

        protected override void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {
            filterContext.Result = new RedirectToRouteResult(new RouteValueDictionary
            {
                { "area", "" },
                { "controller", "User" },
                { "action", "LogIn" },
                { "returnUrl", filterContext.HttpContext.Request.RawUrl }
            });
        }
    }
}
