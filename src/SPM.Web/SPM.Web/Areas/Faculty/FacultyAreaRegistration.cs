/*
 * Registers the Faculty area so that URLs under Faculty/ reach this area's controllers.
 */
using System.Web.Mvc;

namespace SPM.Web.Areas.Faculty
{
    /// <summary>
    /// The Faculty area and its route.
    /// </summary>
    public class FacultyAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get
            {
                return "Faculty";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // The namespace list limits the lookup to this area's controllers, so its
            // HomeController is chosen over others of the same name. A bare Faculty/ URL serves
            // Home/Index.
            context.MapRoute(
                "Faculty_default",
                "Faculty/{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional },
                new[] { "SPM.Web.Areas.Faculty.Controllers" });
        }
    }
}
