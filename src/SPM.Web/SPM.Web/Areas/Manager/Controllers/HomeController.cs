using System;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Manager.Controllers
{
    /// <summary>
    /// The Manager's home page.
    /// </summary>
    [ManagerOnly]
    public class HomeController : BaseController
    {
        private IProjectManagement proManagement;
        private IUserManagement userManagement;
        private IMentorManagement mentorManagement;
        private IReportManagement reportManagement;
        private SPMDataClassDataContext ctx;

        public HomeController()
        {
            ctx = new SPMDataClassDataContext();
            proManagement = new ProjectManagement(ctx);
            userManagement = new UserManagement(ctx);
            mentorManagement = new MentorManagement(ctx);
            reportManagement = new ReportManagement(ctx);
        }

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Error()
        {
            return View();
        }
    }
}
