/*
 * Sets up the MVC application when it starts: areas, then a global HandleErrorAttribute filter,
 * then routes, where an empty path goes to Home/Index and controllers are looked up only in
 * SPM.Web.Controllers.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace SPM.Web
{
    /// <summary>
    /// The application: global filters, routes and the four areas.
    /// </summary>
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional },
                new[] { "SPM.Web.Controllers" });
        }

        protected void Application_Start()
        {
            // Runs first so that area routes sit ahead of the catch-all Default route, which would
            // otherwise match their URLs.
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
