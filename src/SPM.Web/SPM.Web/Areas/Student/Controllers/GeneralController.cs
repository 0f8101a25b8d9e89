using System;
using System.Web.Mvc;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Student.Controllers
{
    /// <summary>
    /// The student area's general pages: the page shown when a project or report is not found
    /// or is not the student's.
    /// </summary>
    [StudentOnly]
    public class GeneralController : BaseController
    {
        /// <summary>
        /// Sends to the student's home page.
        /// </summary>
        public ActionResult Index()
        {
            return RedirectToAction("Index", "Home");
        }

        /// <summary>
        /// The page is not there, or it shows another team's project.
        /// </summary>
        public ActionResult NotFound()
        {
            return View();
        }
    }
}
