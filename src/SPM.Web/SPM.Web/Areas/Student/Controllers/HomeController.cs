using System;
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

        public ActionResult Index()
        {
            return View();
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
