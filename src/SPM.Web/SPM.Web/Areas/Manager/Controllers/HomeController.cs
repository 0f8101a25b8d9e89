/*
 * Builds the Manager's dashboard from four tallies, each put in ViewBag for the Index view. Each
 * Statistic method gets rows through static helpers of the Admin area's StatisticsController,
 * limited to the manager's department, and hands them to a Count method. That method counts the
 * rows per label against a full list of labels. The four managers share one data context made in
 * the constructor. Index calls all four before it returns the view, so StudentReports,
 * FacultyReports, Statuses and Duplications are all set when the view runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.Admin.Controllers;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Manager.Controllers
{
    /// <summary>
    /// The Manager's home page: the dashboard of the statistics over their department.
    /// </summary>
    [ManagerOnly]
    public class HomeController : BaseController
    {
        private IProjectManagement proManagement;
        private IUserManagement userManagement;
        private IMentorManagement mentorManagement;
        private IReportManagement reportManagement;
        private SPMDataClassDataContext ctx;

        /// <summary>
        /// MVC makes a new controller for each request, so each request gets its own context,
        /// shared by the four managers.
        /// </summary>
        public HomeController()
        {
            ctx = new SPMDataClassDataContext();
            proManagement = new ProjectManagement(ctx);
            userManagement = new UserManagement(ctx);
            mentorManagement = new MentorManagement(ctx);
            reportManagement = new ReportManagement(ctx);
        }

        /// <summary>
        /// The dashboard: the latest reports of the students and of the faculty per progress
        /// level, the projects per status and the pairs of projects per band of likeness.
        /// </summary>
        public ActionResult Index()
        {
            StatisticOfReportOfStudent();
            StatisticOfReportOfFaculty();
            StatisticOfProgress();
            StatisticOfDuplication();
            return View();
        }

        /// <summary>
        /// The signed-in manager's department (0, which matches none, if they have none).
        /// </summary>
        private int? Department()
        {
            // The manager is looked up again at each call, and Index leads here four times, so one
            // dashboard load reads the same user four times.
            USER manager = userManagement.GetUserByEmail(User.Identity.Name);
            // Both an unknown e-mail and a manager with no department give 0. The return type is
            // int?, but this line never yields null.
            return manager == null ? 0 : manager.DEPARTMENT_ID ?? 0;
        }

        public void StatisticOfReportOfStudent()
        {
            // Role 4 selects reports by students here, and StatisticOfReportOfFaculty passes 3 for
            // faculty; these are the same numbers the Manager's report list takes.
            CountStatisticByProgressOfStudentResult(new ProjectStatisticModels
            {
                role = 4,
                listReport = StatisticsController.ProgressRows(proManagement, reportManagement, 4, null, Department())
            });
        }

        public void CountStatisticByProgressOfStudentResult(ProjectStatisticModels report)
        {
            // Each row's progress name is counted against the names read through the shared
            // context, and the result goes to ViewBag.StudentReports.
            ViewBag.StudentReports = StatisticsController.CountPerLabel(StatisticsController.ProgressNames(ctx), report.listReport.Select(r => r.progress));
        }

        public void StatisticOfReportOfFaculty()
        {
            CountStatisticByProgressOfFacultyResult(new ProjectStatisticModels
            {
                role = 3,
                listReport = StatisticsController.ProgressRows(proManagement, reportManagement, 3, null, Department())
            });
        }

        public void CountStatisticByProgressOfFacultyResult(ProjectStatisticModels report)
        {
            // These are the same counts as for students, over the faculty rows, and they go to
            // ViewBag.FacultyReports.
            ViewBag.FacultyReports = StatisticsController.CountPerLabel(StatisticsController.ProgressNames(ctx), report.listReport.Select(r => r.progress));
        }

        public void StatisticOfProgress()
        {
            // No role is given here, so rows of every author role are taken; only their status
            // names are used below.
            CountStatisticByStatusResult(new ProjectStatisticModels
            {
                listReport = StatisticsController.ProgressRows(proManagement, reportManagement, null, null, Department())
            });
        }

        public void CountStatisticByStatusResult(ProjectStatisticModels report)
        {
            // Status names are counted against the full list of status names, and the result goes
            // to ViewBag.Statuses.
            ViewBag.Statuses = StatisticsController.CountPerLabel(StatisticsController.StatusNames(ctx), report.listReport.Select(r => r.statusName));
        }

        public void StatisticOfDuplication()
        {
            List<PROJECT> projects = proManagement.GetProjectsForStatistic(null, Department());
            // The same list is given as both sides of Pairs, so the department's projects are
            // compared with one another.
            CountStatisticByDuplicationResult(new DuplicationStatisticModels { list = StatisticsController.Pairs(projects, projects) });
        }

        public void CountStatisticByDuplicationResult(DuplicationStatisticModels duplication)
        {
            // Each pair's percent is turned into a band label by Band, and the labels are counted
            // against Bands. For example, three pairs that fall in one band add three to that
            // band.
            ViewBag.Duplications = StatisticsController.CountPerLabel(StatisticsController.Bands, duplication.list.Select(x => StatisticsController.Band(x.percent)));
        }

        /// <summary>
        /// Error has no attribute of its own, but the class-level ManagerOnly covers it like every
        /// other action.
        /// </summary>
        public ActionResult Error()
        {
            return View();
        }
    }
}
