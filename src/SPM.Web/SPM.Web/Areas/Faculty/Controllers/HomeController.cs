/*
 * Shows a faculty member the five newest reports that students wrote on the projects they mentor.
 * The constructor makes one data context and gives it to the user manager, so the user lookup and
 * the report query read through the same context.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Areas.Faculty.Models;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Faculty.Controllers
{
    /// <summary>
    /// The faculty member's home page.
    /// </summary>
    [FacultyOnly]
    public class HomeController : BaseController
    {
        private SPMDataClassDataContext ctx;
        private IUserManagement userManager;

        public HomeController()
        {
            ctx = new SPMDataClassDataContext();
            userManager = new UserManagement(ctx);
        }

        /// <summary>
        /// The mentored projects (ProjectController's table) and the latest students' reports on them.
        /// </summary>
        public ActionResult Index()
        {
            // The sign-in name is the user's e-mail, the same key the FacultyOnly check looks up.
            int userId = userManager.GetUserByEmail(User.Identity.Name).USER_ID;
            // This is not run here: it stays a query and becomes a subquery of the report query,
            // so both are answered in one database round trip.
            var mentored = ctx.MENTORs.Where(m => m.MENTOR_ONE == userId || m.MENTOR_TWO == userId).Select(m => m.PROJECT_ID);
            // Sorting newest first before Take(5) is what makes these the latest: of eight
            // matching reports, the five with the latest times come back.
            var reports = ctx.REPORTs
                .Where(r => r.USER.ROLE.ROLE_NAME == "Student" && mentored.Contains(r.PROJECT_ID))
                .OrderByDescending(r => r.REPORT_TIME)
                .Take(5)
                .Select(r => new ReportModel
                {
                    reportID = r.REPORT_ID,
                    fullName = r.USER.FULLNAME,
                    projectName = r.PROJECT.PROJECT_NAME,
                    title = r.TITLE,
                    time = r.REPORT_TIME,
                    progress = r.PROGRESS.PROGRESS_NAME
                })
                .ToList();
            return View(reports);
        }
    }
}
