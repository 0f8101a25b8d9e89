using System;
using System.Web.Mvc;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Faculty.Controllers
{
    /// <summary>
    /// The faculty member's home page.
    /// </summary>
    [FacultyOnly]
    public class HomeController : BaseController
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
