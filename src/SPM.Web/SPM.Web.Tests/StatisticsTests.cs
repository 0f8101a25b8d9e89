/*
 * Checks the Admin statistics pages, the Admin and Manager dashboards and the two chart
 * controllers against one small data set that NewData builds in a new department under a fresh
 * deadline code. StatisticsController keeps its last four bucket counts in listPercentage, so each
 * test reads that field right after the call that fills it. Pages that count the whole database
 * are compared before and after NewData, so rows from other tests cancel out, while the
 * department-scoped Manager dashboard is compared as absolute values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using LinqToDB;
using SPM.Entities;
using SPM.Web.Areas.Admin.Controllers;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Tests.Helpers;
using Xunit;

namespace SPM.Web.Tests
{
    /// <summary>
    /// The Admin's statistics, the Admin's and the Manager's dashboards, the charts.
    /// </summary>
    public class StatisticsTests
    {
        /// <summary>
        /// A new department and deadline code with three projects: P1 (in progress) with two
        /// student reports (the latest at 50-75%) and one faculty report (75-100%), P2 (in progress,
        /// the same abstract as P1) with one student report (25-50%), P3 (new, another abstract,
        /// no report).
        /// </summary>
        private class Data
        {
            /// <summary>
            /// Ids of the new department and of its three projects.
            /// </summary>
            public int Department, P1, P2, P3;
            /// <summary>
            /// Deadline code shared by the three projects, "S" plus ten hex digits, which selects
            /// them in the statistics forms.
            /// </summary>
            public string Code;
            public USER Manager, Student;
        }

        private static Data NewData()
        {
            var d = new Data { Code = "S" + Guid.NewGuid().ToString("N").Substring(0, 10) };
            using (var ctx = new SPMDataClassDataContext())
            {
                // A new department keeps the Manager dashboard's counts to this data alone.
                d.Department = ctx.InsertWithInt32Identity(new DEPARTMENT { DEPARTMENT_NAME = "Dept " + d.Code });
            }
            d.Manager = TestData.AddUser(TestData.Manager, "secret123", d.Department);
            d.Student = TestData.AddUser(TestData.Student, "secret123", d.Department);
            USER faculty = TestData.AddUser(TestData.Faculty, "secret123", d.Department);
            d.P1 = AddProject(d.Code, d.Department, 2, "an online shop for second hand books");
            d.P2 = AddProject(d.Code, d.Department, 2, "an online shop for second hand books");
            d.P3 = AddProject(d.Code, d.Department, 1, "weather sensors network");
            // P1's student reports are at progress 1 in January and 3 in February, so its latest
            // is 3; the faculty report at 4 falls between them in time but counts only for the
            // faculty role.
            AddReport(d.P1, d.Student.USER_ID, 1, new DateTime(2030, 1, 1));
            AddReport(d.P1, d.Student.USER_ID, 3, new DateTime(2030, 2, 1));
            AddReport(d.P1, faculty.USER_ID, 4, new DateTime(2030, 1, 15));
            AddReport(d.P2, d.Student.USER_ID, 2, new DateTime(2030, 1, 1));
            return d;
        }

        private static int AddProject(string code, int department, int status, string text)
        {
            using (var ctx = new SPMDataClassDataContext())
            {
                // Each project gets its own deadline row, all three with the same code, so one
                // code covers several deadlines.
                int deadline = ctx.InsertWithInt32Identity(new DEADLINE { CODE = code, DEPARTMENT_ID = department, PROGRAM_ID = 1, END_DATE = new DateTime(2099, 1, 1) });
                // No USER_ID or team is set; these projects exist only to be counted.
                return ctx.InsertWithInt32Identity(new PROJECT { PROJECT_NAME = "Project " + Guid.NewGuid().ToString("N"), ABSTRACT = text, TYPE_ID = 1, DEADLINE_ID = deadline, STATUS_ID = status, PUBLISH_STATUS = 0 });
            }
        }

        private static void AddReport(int project, int user, int progress, DateTime time)
        {
            using (var ctx = new SPMDataClassDataContext())
            {
                ctx.Insert(new REPORT { PROJECT_ID = project, USER_ID = user, TITLE = "Report", CONTENT = "Done " + progress, REPORT_TIME = time, PROGRESS_ID = progress });
            }
        }

        private static StatisticsController_Accessor NewStatistics()
        {
            var controller = new StatisticsController();
            FakeHttpContext.Attach(controller, null);
            return new StatisticsController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        /// <summary>
        /// The counts that a page shows under ViewBag[key].
        /// </summary>
        private static int[] Counts(ActionResult result, string key)
        {
            // Throws if the key is missing or holds another type; the values come back in the
            // list's order.
            return ((List<KeyValuePair<string, int>>)((ViewResult)result).ViewData[key]).Select(x => x.Value).ToArray();
        }

        private static int[] Minus(int[] after, int[] before)
        {
            // Subtracts by index, so both arrays must use the same bucket order and before must be
            // at least as long as after.
            return after.Select((x, i) => x - before[i]).ToArray();
        }

        [Fact]
        public void StatisticByProgressCountsEachProjectsLatestReportOfTheRole()
        {
            Data d = NewData();
            StatisticsController_Accessor accessor = NewStatistics();

            var students = (ProjectStatisticModels)((ViewResult)accessor.StatisticByProgressResult(new ProjectStatisticModels { code = d.Code, role = TestData.Student })).Model;
            // Four progress buckets, lowest first: the students' latest reports are P1 at 3 and P2
            // at 2, giving one in the third and one in the second bucket; P3 has no report and is
            // not counted.
            Assert.Equal(new[] { 0, 1, 1, 0 }, accessor.listPercentage);
            ProjectStatisticModels p1 = students.listReport.Single(r => r.projectID == d.P1);
            Assert.Equal("50-75%", p1.progress);
            Assert.Equal(new DateTime(2030, 2, 1), p1.latesReport);
            // A project without reports still appears in the list, with a null progress.
            Assert.Null(students.listReport.Single(r => r.projectID == d.P3).progress);
            accessor.StatisticByProgressResult(new ProjectStatisticModels { code = d.Code, role = TestData.Faculty });
            // The faculty call replaces listPercentage: P1's single faculty report at 4 lands in
            // the last bucket.
            Assert.Equal(new[] { 0, 0, 0, 1 }, accessor.listPercentage);

            var detail = (ProjectStatisticModels)((ViewResult)accessor.StatisticByProgressDetail(d.P1, TestData.Student)).Model;
            Assert.Equal(d.Student.USER_ID, Assert.Single(detail.listReport).userID);
            var reports = (List<ListReportDetailModel>)((PartialViewResult)accessor.ListReportDetail(d.Student.USER_ID, d.P1)).Model;
            // A user's reports on a project come newest first: February's 50-75% before January's
            // 0-25%.
            Assert.Equal(new[] { "50-75%", "0-25%" }, reports.Select(r => r.progress));

            // The form action validates before redirecting: a blank code yields an error under
            // "code".
            var blank = (ViewResult)NewStatistics().StatisticByProgress(new ProjectStatisticModels { code = "", role = TestData.Student });
            Assert.True(blank.ViewData.ModelState.ContainsKey("code"));
            var shown = (RedirectToRouteResult)NewStatistics().StatisticByProgress(new ProjectStatisticModels { code = d.Code, role = TestData.Faculty });
            Assert.Equal("StatisticByProgressResult", shown.RouteValues["action"]);
            // An unknown code given straight to the result action redirects.
            Assert.IsType<RedirectToRouteResult>(NewStatistics().StatisticByProgressResult(new ProjectStatisticModels { code = "no such code", role = TestData.Student }));
        }

        [Fact]
        public void StatisticByStatusAndByDuplicationCountTheProjectsAndThePairs()
        {
            Data d = NewData();
            StatisticsController_Accessor accessor = NewStatistics();

            accessor.StatisticByStatusResult(new ProjectStatisticModels { code = d.Code });
            // Status buckets: P3 with STATUS_ID 1 gives one in the first, P1 and P2 with 2 give
            // two in the second.
            Assert.Equal(new[] { 1, 2, 0, 0 }, accessor.listPercentage);

            // Comparing a code with itself pairs its three projects once each: P1 and P2, with
            // equal abstracts, score 100 and come first with P1 as the first project; the other
            // two pairs fall in the lowest bucket.
            var same = (DuplicationStatisticModels)((ViewResult)accessor.StatisticByDuplicationResult(new DuplicationStatisticModels { code1 = d.Code, code2 = d.Code })).Model;
            Assert.Equal(new[] { 2, 0, 0, 1 }, accessor.listPercentage);
            Assert.Equal(100, same.list[0].percent);
            Assert.Equal(new[] { d.P1, d.P2 }, new[] { same.list[0].Project1_ID, same.list[0].Project2_ID });

            string other = "S" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // A project under a second code; comparing the two codes gives three cross pairs, one
            // of them in the top bucket.
            AddProject(other, d.Department, 1, "a network of weather sensors");
            var two = (DuplicationStatisticModels)((ViewResult)accessor.StatisticByDuplicationResult(new DuplicationStatisticModels { code1 = d.Code, code2 = other })).Model;
            Assert.Equal(3, two.list.Count);
            Assert.Equal(new[] { 2, 0, 0, 1 }, accessor.listPercentage);

            // A missing second code is reported under "code2", and an unknown code under "code".
            var blank = (ViewResult)NewStatistics().StatisticByDuplication(new DuplicationStatisticModels { code1 = d.Code });
            Assert.True(blank.ViewData.ModelState.ContainsKey("code2"));
            var wrong = (ViewResult)NewStatistics().StatisticByStatus(new ProjectStatisticModels { code = "no such code" });
            Assert.True(wrong.ViewData.ModelState.ContainsKey("code"));
        }

        [Fact]
        public void TheDashboardsAndTheChartsCountTheData()
        {
            var admin = new HomeController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(new HomeController()));
            var chart = new ChartController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(new ChartController()));
            var publicChart = new SPM.Web.Controllers.ChartController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(new SPM.Web.Controllers.ChartController()));
            // Whole-database counts are taken before NewData so the differences below show only
            // its rows.
            ActionResult adminBefore = admin.Index(), chartBefore = chart.Index(), publicBefore = publicChart.Index();
            Data d = NewData();

            var controller = new SPM.Web.Areas.Manager.Controllers.HomeController();
            FakeHttpContext.Attach(controller, d.Manager.EMAIL);
            var manager = new SPM.Web.Areas.Manager.Controllers.HomeController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
            // The Manager belongs to the new department, so the dashboard shows exactly the
            // NewData figures, the same ones the statistics pages gave above.
            ActionResult dashboard = manager.Index();
            Assert.Equal(new[] { 0, 1, 1, 0 }, Counts(dashboard, "StudentReports"));
            Assert.Equal(new[] { 0, 0, 0, 1 }, Counts(dashboard, "FacultyReports"));
            Assert.Equal(new[] { 1, 2, 0, 0 }, Counts(dashboard, "Statuses"));
            Assert.Equal(new[] { 2, 0, 0, 1 }, Counts(dashboard, "Duplications"));

            // New controllers take the after counts; the Admin dashboard's student-report and
            // status differences must match the Manager's figures.
            ActionResult adminAfter = new HomeController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(new HomeController())).Index();
            Assert.Equal(new[] { 0, 1, 1, 0 }, Minus(Counts(adminAfter, "StudentReports"), Counts(adminBefore, "StudentReports")));
            Assert.Equal(new[] { 1, 2, 0, 0 }, Minus(Counts(adminAfter, "Statuses"), Counts(adminBefore, "Statuses")));

            ActionResult chartAfter = new ChartController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(new ChartController())).Index();
            Assert.Equal(new[] { 1, 2, 0, 0 }, Minus(Counts(chartAfter, "Statuses"), Counts(chartBefore, "Statuses")));
            Assert.Equal(new[] { 0, 1, 1, 0 }, Minus(Counts(chartAfter, "Progress"), Counts(chartBefore, "Progress")));
            ActionResult publicAfter = new SPM.Web.Controllers.ChartController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(new SPM.Web.Controllers.ChartController())).Index();
            Assert.Equal(new[] { 1, 2, 0, 0 }, Minus(Counts(publicAfter, "Statuses"), Counts(publicBefore, "Statuses")));
        }
    }
}
