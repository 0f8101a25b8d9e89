using System;
using System.Linq;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Student.Controllers
{
    /// <summary>
    /// The student's home page.
    /// </summary>
    [StudentOnly]
    public class HomeController : BaseController
    {
        private SPMDataClassDataContext ctx;
        private IUserManagement userManager;
        private IProjectManagement proManager;

        public HomeController()
        {
            ctx = new SPMDataClassDataContext();
            userManager = new UserManagement(ctx);
            proManager = new ProjectManagement(ctx);
        }

        /// <summary>
        /// The student's start page: their projects and the latest reports on them.
        /// </summary>
        public ActionResult Index()
        {
            USER me = userManager.GetUserByEmail(User.Identity.Name);
            ViewBag.Reports = new ReportManagement(ctx).GetReportsOfStudent(me.USER_ID).Take(5).ToList();
            return View(proManager.GetProjectsOfStudent(me.USER_ID));
        }

        /// <summary>
        /// Sends to the home page.
        /// </summary>
        public ActionResult test()
        {
            return RedirectToAction("Index");
        }
    }
}
