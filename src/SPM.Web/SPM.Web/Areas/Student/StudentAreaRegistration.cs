/*
 * Registers the Student area's single route, so that Student/{controller}/{action}/{id} URLs reach
 * the controllers of this area.
 */
using System.Web.Mvc;

namespace SPM.Web.Areas.Student
{
    /// <summary>
    /// The Student area and its route.
    /// </summary>
    public class StudentAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get
            {
                return "Student";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // With no controller or action, Student/ goes to Home/Index. The namespace list lets
            // only controllers in the Student area's namespace match, so a same-named root
            // controller is not picked.
            context.MapRoute(
                "Student_default",
                "Student/{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional },
                new[] { "SPM.Web.Areas.Student.Controllers" });
        }
    }
}
