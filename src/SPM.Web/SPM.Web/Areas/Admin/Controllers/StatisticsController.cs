using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Controllers;
using SPM.Web.Helpers;

namespace SPM.Web.Areas.Admin.Controllers
{
    /// <summary>
    /// The Admin's statistics of a deadline code's projects: by the progress of their latest
    /// report, by status, and the pairs of projects whose texts are alike. The static pieces
    /// also fill the dashboards and the charts.
    /// </summary>
    [AdminOnly]
    public class StatisticsController : BaseController
    {
        /// <summary>
        /// The bands of likeness that the duplication statistic counts.
        /// </summary>
        internal static readonly List<string> Bands = new List<string> { "0-25%", "25-50%", "50-75%", "75-100%" };

        private IProjectManagement proManagement;
        private IUserManagement userManagement;
        private IMentorManagement mentorManagement;
        private IReportManagement reportManagement;
        private SPMDataClassDataContext ctx;
        private int[] listPercentage;

        public StatisticsController()
        {
            ctx = new SPMDataClassDataContext();
            proManagement = new ProjectManagement(ctx);
            userManagement = new UserManagement(ctx);
            mentorManagement = new MentorManagement(ctx);
            reportManagement = new ReportManagement(ctx);
            listPercentage = new int[0];
        }

        /// <summary>
        /// The projects of the code (null: all) and department (null: all), each with its latest
        /// report by a user of the role (null: any role).
        /// </summary>
        internal static List<ProjectStatisticModels> ProgressRows(IProjectManagement projects, IReportManagement reports, int? role, string code, int? departmentId)
        {
            List<REPORT> latest = reports.GetLatestReports(role, code, departmentId);
            return projects.GetProjectsForStatistic(code, departmentId)
                .Select(p =>
                {
                    REPORT r = latest.FirstOrDefault(x => x.PROJECT_ID == p.PROJECT_ID);
                    return new ProjectStatisticModels
                    {
                        projectID = p.PROJECT_ID,
                        projectName = p.PROJECT_NAME,
                        code = p.DEADLINE.CODE,
                        statusID = p.STATUS_ID,
                        statusName = p.STATUS.STATUS_NAME,
                        role = role ?? 0,
                        userID = r == null ? (int?)null : r.USER_ID,
                        progress = r == null ? null : r.PROGRESS.PROGRESS_NAME,
                        latesReport = r == null ? null : r.REPORT_TIME
                    };
                })
                .ToList();
        }

        /// <summary>
        /// The pairs of a project of the first list and one of the second, each pair once, with
        /// the likeness of their abstracts, the most alike first.
        /// </summary>
        internal static List<DuplicationStatisticModels> Pairs(List<PROJECT> first, List<PROJECT> second)
        {
            var firstIds = new HashSet<int>(first.Select(p => p.PROJECT_ID));
            var secondIds = new HashSet<int>(second.Select(p => p.PROJECT_ID));
            return (from a in first
                    from b in second
                    where a.PROJECT_ID != b.PROJECT_ID
                        && (a.PROJECT_ID < b.PROJECT_ID || !firstIds.Contains(b.PROJECT_ID) || !secondIds.Contains(a.PROJECT_ID))
                    select new DuplicationStatisticModels
                    {
                        Project1_ID = a.PROJECT_ID,
                        Project1_Name = a.PROJECT_NAME,
                        Project2_ID = b.PROJECT_ID,
                        Project2_Name = b.PROJECT_NAME,
                        percent = DuplicationHelper.Compare(a.ABSTRACT, b.ABSTRACT)
                    })
                .OrderByDescending(x => x.percent)
                .ToList();
        }

        /// <summary>
        /// Each label in order with how many of the values are that label.
        /// </summary>
        internal static List<KeyValuePair<string, int>> CountPerLabel(List<string> labels, IEnumerable<string> values)
        {
            List<string> list = values.ToList();
            return labels.Select(l => new KeyValuePair<string, int>(l, list.Count(v => v == l))).ToList();
        }

        /// <summary>
        /// The band of likeness of a percentage.
        /// </summary>
        internal static string Band(double percent)
        {
            return Bands[Math.Min(Bands.Count - 1, Math.Max(0, (int)(percent / 25)))];
        }

        internal static List<string> ProgressNames(SPMDataClassDataContext ctx)
        {
            return ctx.PROGRESSs.OrderBy(x => x.PROGRESS_ID).Select(x => x.PROGRESS_NAME).ToList();
        }

        internal static List<string> StatusNames(SPMDataClassDataContext ctx)
        {
            return ctx.STATUSs.OrderBy(x => x.STATUS_ID).Select(x => x.STATUS_NAME).ToList();
        }

        /// <summary>
        /// Shows the counts: listPercentage holds them, ViewBag.Bars pairs them with their labels.
        /// </summary>
        private void ShowCounts(List<KeyValuePair<string, int>> counts)
        {
            listPercentage = counts.Select(c => c.Value).ToArray();
            ViewBag.Bars = counts;
        }

        private bool IsCode(string code)
        {
            return !string.IsNullOrEmpty(code) && proManagement.GetDeadlineCodes().Contains(code);
        }

        private void ShowCodes()
        {
            ViewBag.Codes = proManagement.GetDeadlineCodes().Select(c => new SelectListItem { Value = c, Text = c }).ToList();
        }

        /// <summary>
        /// Links the three statistics.
        /// </summary>
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// The filter: a deadline code, and the students' (4) or the faculty's (3) reports.
        /// </summary>
        public ActionResult StatisticByProgress()
        {
            ShowCodes();
            return View(new ProjectStatisticModels { role = 4 });
        }

        [HttpPost]
        public ActionResult StatisticByProgress(ProjectStatisticModels report)
        {
            if (!IsCode(report.code))
            {
                ModelState.AddModelError("code", "Choose a deadline code.");
            }
            if (report.role != 3 && report.role != 4)
            {
                ModelState.AddModelError("role", "Choose the students' or the faculty's reports.");
            }
            if (!ModelState.IsValid)
            {
                ShowCodes();
                return View(report);
            }
            return RedirectToAction("StatisticByProgressResult", new { code = report.code, role = report.role });
        }

        /// <summary>
        /// Each project of the code with its latest report by the role, counted per progress level.
        /// </summary>
        public ActionResult StatisticByProgressResult(ProjectStatisticModels report)
        {
            if (!IsCode(report.code) || (report.role != 3 && report.role != 4))
            {
                SetNotification("Choose a deadline code and whose reports.", NotificationEnumeration.Error);
                return RedirectToAction("StatisticByProgress");
            }
            report.listReport = ProgressRows(proManagement, reportManagement, report.role, report.code, null);
            CountStatisticByProgressResult(report);
            return View(report);
        }

        public void CountStatisticByProgressResult(ProjectStatisticModels report)
        {
            ShowCounts(CountPerLabel(ProgressNames(ctx), report.listReport.Select(r => r.progress)));
        }

        /// <summary>
        /// The users of the role who reported on the project, each with their reports.
        /// </summary>
        public ActionResult StatisticByProgressDetail(int id, int role)
        {
            PROJECT project = proManagement.GetProjectById(id);
            if (project == null)
            {
                SetNotification("That project does not exist.", NotificationEnumeration.Error);
                return RedirectToAction("StatisticByProgress");
            }
            List<REPORT> reports = reportManagement.GetReportsOfProjectByRole(id, role);
            ViewBag.Reporters = reports.GroupBy(r => r.USER_ID).ToDictionary(g => g.Key, g => g.First().USER.FULLNAME);
            var model = new ProjectStatisticModels
            {
                projectID = project.PROJECT_ID,
                projectName = project.PROJECT_NAME,
                role = role,
                listReport = reports.GroupBy(r => r.USER_ID)
                    .Select(g => new ProjectStatisticModels { projectID = id, userID = g.Key, latesReport = g.First().REPORT_TIME, role = role })
                    .ToList()
            };
            return View(model);
        }

        /// <summary>
        /// The table of one user's reports on the project.
        /// </summary>
        public ActionResult ListReportDetail(int userID, int projectID)
        {
            List<ListReportDetailModel> list = reportManagement.GetReportsOfUserOnProject(userID, projectID)
                .Select(r => new ListReportDetailModel
                {
                    projectID = r.PROJECT_ID,
                    userID = r.USER_ID,
                    reportID = r.REPORT_ID,
                    title = r.TITLE,
                    content = r.CONTENT,
                    time = r.REPORT_TIME ?? DateTime.MinValue,
                    progress = r.PROGRESS.PROGRESS_NAME
                })
                .ToList();
            return PartialView(list);
        }

        /// <summary>
        /// The filter: a deadline code, or blank for every project.
        /// </summary>
        public ActionResult StatisticByStatus()
        {
            ShowCodes();
            return View(new ProjectStatisticModels());
        }

        [HttpPost]
        public ActionResult StatisticByStatus(ProjectStatisticModels report)
        {
            if (!string.IsNullOrEmpty(report.code) && !IsCode(report.code))
            {
                ModelState.AddModelError("code", "Choose a deadline code.");
            }
            if (!ModelState.IsValid)
            {
                ShowCodes();
                return View(report);
            }
            return RedirectToAction("StatisticByStatusResult", new { code = report.code });
        }

        /// <summary>
        /// The projects of the code (blank: all) counted per status.
        /// </summary>
        public ActionResult StatisticByStatusResult(ProjectStatisticModels report)
        {
            if (!string.IsNullOrEmpty(report.code) && !IsCode(report.code))
            {
                SetNotification("Choose a deadline code.", NotificationEnumeration.Error);
                return RedirectToAction("StatisticByStatus");
            }
            report.listReport = ProgressRows(proManagement, reportManagement, null, report.code, null);
            CountStatisticByStatusResult(report);
            return View(report);
        }

        public void CountStatisticByStatusResult(ProjectStatisticModels report)
        {
            ShowCounts(CountPerLabel(StatusNames(ctx), report.listReport.Select(r => r.statusName)));
        }

        /// <summary>
        /// The filter: the two deadline codes whose projects are compared (the same code twice
        /// compares the projects of one deadline with each other).
        /// </summary>
        public ActionResult StatisticByDuplication()
        {
            ShowCodes();
            return View(new DuplicationStatisticModels());
        }

        [HttpPost]
        public ActionResult StatisticByDuplication(DuplicationStatisticModels duplication)
        {
            if (!IsCode(duplication.code1))
            {
                ModelState.AddModelError("code1", "Choose the first deadline code.");
            }
            if (!IsCode(duplication.code2))
            {
                ModelState.AddModelError("code2", "Choose the second deadline code.");
            }
            if (!ModelState.IsValid)
            {
                ShowCodes();
                return View(duplication);
            }
            return RedirectToAction("StatisticByDuplicationResult", new { code1 = duplication.code1, code2 = duplication.code2 });
        }

        /// <summary>
        /// The pairs of projects of the two codes with the likeness of their texts, counted per band.
        /// </summary>
        public ActionResult StatisticByDuplicationResult(DuplicationStatisticModels duplication)
        {
            if (!IsCode(duplication.code1) || !IsCode(duplication.code2))
            {
                SetNotification("Choose two deadline codes.", NotificationEnumeration.Error);
                return RedirectToAction("StatisticByDuplication");
            }
            duplication.list = Pairs(proManagement.GetProjectsForStatistic(duplication.code1, null),
                proManagement.GetProjectsForStatistic(duplication.code2, null));
            CountStatisticByDuplicationResult(duplication);
            return View(duplication);
        }

        public void CountStatisticByDuplicationResult(DuplicationStatisticModels duplication)
        {
            ShowCounts(CountPerLabel(Bands, duplication.list.Select(x => Band(x.percent))));
        }
    }
}
