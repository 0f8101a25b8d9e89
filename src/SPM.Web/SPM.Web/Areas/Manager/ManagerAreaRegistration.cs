/*
 * Registers the Manager area and its single route, which defaults to Home/Index with an optional
 * id.
 */
using System.Web.Mvc;

namespace SPM.Web.Areas.Manager
{
    /// <summary>
    /// The Manager area and its route.
    /// </summary>
    public class ManagerAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get
            {
                return "Manager";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // The namespace keeps controller lookup inside the Manager area, so same-named
            // controllers in other areas, such as Home, don't clash.
            context.MapRoute(
                "Manager_default",
                "Manager/{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional },
                new[] { "SPM.Web.Areas.Manager.Controllers" });
        }
    }
}
