using System;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Admin.Controllers
{
    /// <summary>
    /// The message pages that the pages of any role send their user to: no role attribute.
    /// The reason of a refusal comes with SetNotification; each page also says it in general.
    /// </summary>
    public class GeneralController : BaseController
    {
        private IMentorManagement mentorManagement;
        private IReportManagement reportManagement;
        private SPMDataClassDataContext ctx;
        private int[] listPercentage;

        public GeneralController()
        {
            ctx = new SPMDataClassDataContext();
            mentorManagement = new MentorManagement(ctx);
            reportManagement = new ReportManagement(ctx);
            listPercentage = new int[0];
        }

        /// <summary>
        /// Something went wrong: the notification says what.
        /// </summary>
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// The page or the row asked for doesn't exist.
        /// </summary>
        public ActionResult NotFound()
        {
            return View();
        }

        /// <summary>
        /// A closed project can't be edited.
        /// </summary>
        public ActionResult EditProjectClosed()
        {
            return View();
        }

        /// <summary>
        /// A row that others still depend on can't be deleted.
        /// </summary>
        public ActionResult CantDelete()
        {
            return View();
        }
    }
}
