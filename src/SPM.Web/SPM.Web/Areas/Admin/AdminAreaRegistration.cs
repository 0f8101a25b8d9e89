/*
 * Registers the Admin MVC area, so that URLs under Admin/ go to its controllers and default to
 * Home/Index.
 */
using System.Web.Mvc;

namespace SPM.Web.Areas.Admin
{
    /// <summary>
    /// The Admin area and its route.
    /// </summary>
    public class AdminAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get
            {
                return "Admin";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // The namespace keeps this route's controller lookup within the Admin area's
            // controllers, and the id may be left out.
            context.MapRoute(
                "Admin_default",
                "Admin/{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional },
                new[] { "SPM.Web.Areas.Admin.Controllers" });
        }
    }
}
