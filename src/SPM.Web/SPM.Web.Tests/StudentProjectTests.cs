/*
 * Drives the Student area's project controller through SPMDataClassDataContext. Each test makes
 * its own users, deadlines and projects, with GUID-based names, so tests sharing the tables don't
 * see each other's rows. NewController builds a fresh controller per request inside a
 * ServerHttpContext, whose MapPath points into a temporary folder, and wraps it in a
 * PrivateObject-based accessor. CreateProject goes through the Create action itself and reads the
 * row back, so the later tests depend on the behaviour the first test checks. Assertions read
 * either the returned ActionResult's route values and models or the tables directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using LinqToDB;
using SPM.Entities;
using SPM.Web.Areas.Faculty.Models;
using SPM.Web.Areas.Student.Controllers;
using SPM.Web.Areas.Student.Models;
using SPM.Web.Tests.Helpers;
using Xunit;

namespace SPM.Web.Tests
{
    /// <summary>
    /// The student's projects (create, edit, search, upload), progress reports and
    /// published projects.
    /// </summary>
    public class StudentProjectTests
    {
        /// <summary>
        /// Shared by TempServer.MapPath and the upload test's direct file read, so both resolve the
        /// same folder.
        /// </summary>
        private static readonly string UploadRoot = Path.Combine(Path.GetTempPath(), "spm-student-tests");

        /// <summary>
        /// A signed-in context whose Server maps "~/..." under a temporary folder.
        /// </summary>
        private class ServerHttpContext : FakeHttpContext
        {
            /// <summary>
            /// One TempServer per context; every Server access on that context returns this same
            /// instance.
            /// </summary>
            private readonly HttpServerUtilityBase server = new TempServer();

            public ServerHttpContext(string email) : base(email) { }

            public override HttpServerUtilityBase Server { get { return server; } }
        }

        private class TempServer : HttpServerUtilityBase
        {
            public override string MapPath(string path)
            {
                // TrimStart removes all leading '~' and '/' characters, so "~/App_Data/Uploads"
                // becomes "App_Data/Uploads" under UploadRoot. A rooted second argument would make
                // Path.Combine discard UploadRoot.
                return Path.Combine(UploadRoot, path.TrimStart('~', '/'));
            }
        }

        /// <summary>
        /// The out parameter hands back the raw controller, so a test can seed or read its
        /// ModelState while calling actions through the accessor.
        /// </summary>
        private static ProjectController_Accessor NewController(string email, out ProjectController controller)
        {
            controller = new ProjectController();
            controller.ControllerContext = new ControllerContext(new ServerHttpContext(email), new RouteData(), controller);
            // Actions called through the accessor run on this same controller instance, so
            // ModelState errors they add are visible on the controller returned through out.
            return new ProjectController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        private static ProjectController_Accessor NewController(string email)
        {
            ProjectController controller;
            return NewController(email, out controller);
        }

        /// <summary>
        /// The code is "C" plus 8 hex digits of a new GUID, so each call makes a distinct deadline.
        /// END_DATE lies far in the future.
        /// </summary>
        private static DEADLINE AddDeadline()
        {
            using (var ctx = new SPMDataClassDataContext())
            {
                var deadline = new DEADLINE { CODE = "C" + Guid.NewGuid().ToString("N").Substring(0, 8), DESCRIPTION = "Term", DEPARTMENT_ID = 1, PROGRAM_ID = 1, END_DATE = new DateTime(2099, 1, 1) };
                // The returned identity is copied onto the object so callers can pass
                // deadline.DEADLINE_ID to the actions.
                deadline.DEADLINE_ID = ctx.InsertWithInt32Identity(deadline);
                return deadline;
            }
        }

        /// <summary>
        /// Creates a project through the page and answers its row.
        /// </summary>
        private static PROJECT CreateProject(USER student, string name, DEADLINE deadline)
        {
            // Goes through the real Create action. The name must be unique, because Single throws
            // if Create stored no row or more than one row with this name.
            NewController(student.EMAIL).Create(new AddProjectStudentModel { projectName = name, projectAbstract = "About " + name, projectType = "1", teamName = "Team", deadId = deadline.DEADLINE_ID });
            using (var ctx = new SPMDataClassDataContext())
            {
                return ctx.PROJECTs.Single(p => p.PROJECT_NAME == name);
            }
        }

        private static void AssertNotFound(ActionResult result)
        {
            // The cast throws when the action returned anything other than a route redirect, which
            // fails the calling test.
            var redirect = (RedirectToRouteResult)result;
            Assert.Equal("NotFound", redirect.RouteValues["action"]);
            Assert.Equal("General", redirect.RouteValues["controller"]);
        }

        [Fact]
        public void CreateMakesTheStudentLeaderOfANewUnpublishedProjectWithTheDeadlinesCode()
        {
            USER student = TestData.AddUser(TestData.Student);
            DEADLINE deadline = AddDeadline();
            string name = "P" + Guid.NewGuid().ToString("N");

            ProjectController controller;
            var blank = NewController(student.EMAIL, out controller);
            // Calling the action directly skips model binding, so the validation failure is seeded
            // by hand; Create must then answer its view instead of storing.
            controller.ModelState.AddModelError("projectName", "Enter the project's name.");
            Assert.IsType<ViewResult>(blank.Create(new AddProjectStudentModel { projectType = "1", teamName = "T", deadId = deadline.DEADLINE_ID }));
            var noDeadline = NewController(student.EMAIL, out controller);
            // A deadId of -1 matches no deadline; the test expects the view back with an error
            // keyed "deadId".
            Assert.IsType<ViewResult>(noDeadline.Create(new AddProjectStudentModel { projectName = name, projectAbstract = "A", projectType = "1", teamName = "T", deadId = -1 }));
            Assert.True(controller.ModelState.ContainsKey("deadId"));

            // projectType "2" is used so the stored TYPE_ID can be checked as coming from the
            // form; the expected values are STATUS_ID 1, PUBLISH_STATUS 0 and the CODE copied from
            // the deadline.
            var result = (RedirectToRouteResult)NewController(student.EMAIL).Create(new AddProjectStudentModel { projectName = name, projectAbstract = "A", projectType = "2", teamName = "T", deadId = deadline.DEADLINE_ID });

            Assert.Equal("ListMyProjects", result.RouteValues["action"]);
            using (var ctx = new SPMDataClassDataContext())
            {
                PROJECT project = ctx.PROJECTs.Single(p => p.PROJECT_NAME == name);
                Assert.Equal(1, project.STATUS_ID);
                Assert.Equal(0, project.PUBLISH_STATUS);
                Assert.Equal(student.USER_ID, project.USER_ID);
                Assert.Equal(deadline.CODE, project.CODE);
                Assert.Equal(2, project.TYPE_ID);
                // Single also proves Create wrote exactly one TEAM_ROLE row for the new project.
                Assert.True(ctx.TEAM_ROLEs.Single(t => t.PROJECT_ID == project.PROJECT_ID).IS_LEADER);
            }
        }

        [Fact]
        public void EditStoresTheChangesButAClosedProjectIsSentToEditProjectClosed()
        {
            USER student = TestData.AddUser(TestData.Student);
            DEADLINE deadline = AddDeadline(), other = AddDeadline();
            PROJECT project = CreateProject(student, "P" + Guid.NewGuid().ToString("N"), deadline);
            ProjectController_Accessor accessor = NewController(student.EMAIL);

            // The GET form is filled from the stored row and then posted back changed, which is
            // the round trip a browser makes.
            var form = (EditProjectStudentModel)((ViewResult)accessor.Edit(project.PROJECT_ID)).Model;
            Assert.Equal(project.PROJECT_NAME, form.projectName);
            form.projectName = project.PROJECT_NAME + " v2";
            form.deadId = other.DEADLINE_ID;
            Assert.IsType<RedirectToRouteResult>(accessor.Edit(form));
            using (var ctx = new SPMDataClassDataContext())
            {
                PROJECT stored = ctx.PROJECTs.Single(p => p.PROJECT_ID == project.PROJECT_ID);
                Assert.Equal(form.projectName, stored.PROJECT_NAME);
                Assert.Equal(other.CODE, stored.CODE);
                // The status is forced straight in the table; this test expects STATUS_ID 4 to
                // make both Edit actions redirect to the Admin area's EditProjectClosed.
                ctx.PROJECTs.Where(p => p.PROJECT_ID == project.PROJECT_ID).Set(p => p.STATUS_ID, 4).Update();
            }

            var closedGet = (RedirectToRouteResult)NewController(student.EMAIL).Edit(project.PROJECT_ID);
            var closedPost = (RedirectToRouteResult)NewController(student.EMAIL).Edit(new EditProjectStudentModel { pId = project.PROJECT_ID, projectName = "Changed", projectAbstract = "A", projectType = "1", teamName = "T", deadId = deadline.DEADLINE_ID });
            foreach (var closed in new[] { closedGet, closedPost })
            {
                Assert.Equal("EditProjectClosed", closed.RouteValues["action"]);
                Assert.Equal("Admin", closed.RouteValues["area"]);
            }
            using (var ctx = new SPMDataClassDataContext())
            {
                // The name is still the " v2" one, so the rejected post did not write "Changed".
                Assert.Equal(form.projectName, ctx.PROJECTs.Single(p => p.PROJECT_ID == project.PROJECT_ID).PROJECT_NAME);
            }
        }

        [Fact]
        public void AnotherTeamsProjectAndReportAreNotFound()
        {
            USER owner = TestData.AddUser(TestData.Student), stranger = TestData.AddUser(TestData.Student);
            PROJECT project = CreateProject(owner, "P" + Guid.NewGuid().ToString("N"), AddDeadline());
            // The owner files a report first so there is a report id for the stranger to request.
            NewController(owner.EMAIL).ReportProjectProgress(new ReportModel { projectID = project.PROJECT_ID, title = "T", contents = "C", progressID = 1 });
            int reportId;
            using (var ctx = new SPMDataClassDataContext())
            {
                reportId = ctx.REPORTs.Single(r => r.PROJECT_ID == project.PROJECT_ID).REPORT_ID;
            }
            ProjectController_Accessor accessor = NewController(stranger.EMAIL);

            // A null id gets the same NotFound redirect as a project the user is not on.
            AssertNotFound(accessor.Edit((int?)null));
            AssertNotFound(accessor.Edit(project.PROJECT_ID));
            AssertNotFound(accessor.Edit(new EditProjectStudentModel { pId = project.PROJECT_ID, projectName = "Hijack", projectAbstract = "A", projectType = "1", teamName = "T", deadId = project.DEADLINE_ID }));
            AssertNotFound(accessor.PostCommentFunction(project.PROJECT_ID));
            AssertNotFound(accessor.PostCommentFunction(new FakePostedFile("x.txt", new byte[] { 1 }), project.PROJECT_ID));
            AssertNotFound(accessor.ReportDetail(reportId));

            ProjectController controller;
            // For a foreign project, ReportProjectProgress adds a model error on "projectID"
            // rather than redirecting to NotFound.
            NewController(stranger.EMAIL, out controller).ReportProjectProgress(new ReportModel { projectID = project.PROJECT_ID, title = "T", contents = "C", progressID = 1 });
            Assert.True(controller.ModelState.ContainsKey("projectID"));
            using (var ctx = new SPMDataClassDataContext())
            {
                Assert.NotEqual("Hijack", ctx.PROJECTs.Single(p => p.PROJECT_ID == project.PROJECT_ID).PROJECT_NAME);
                // Still one report, so the stranger's report was not stored.
                Assert.Equal(1, ctx.REPORTs.Count(r => r.PROJECT_ID == project.PROJECT_ID));
            }
        }

        [Fact]
        public void MyProjectsHoldTheProjectsTheStudentLeadsOrBelongsToSearchedByNameMentorAndStatus()
        {
            USER student = TestData.AddUser(TestData.Student), leader = TestData.AddUser(TestData.Student), mentor = TestData.AddUser(TestData.Faculty);
            DEADLINE deadline = AddDeadline();
            string tag = Guid.NewGuid().ToString("N");
            // The student leads "Own", is only a plain member of "Member", and has no link to
            // "Foreign".
            PROJECT own = CreateProject(student, "Own " + tag, deadline);
            PROJECT member = CreateProject(leader, "Member " + tag, deadline);
            CreateProject(leader, "Foreign " + tag, deadline);
            using (var ctx = new SPMDataClassDataContext())
            {
                ctx.Insert(new TEAM_ROLE { PROJECT_ID = member.PROJECT_ID, USER_ID = student.USER_ID, IS_LEADER = false });
                ctx.Insert(new MENTOR { PROJECT_ID = member.PROJECT_ID, MENTOR_ONE = mentor.USER_ID });
                // The member project gets a mentor and status 2, so the mentor and status searches
                // each have a single match.
                ctx.PROJECTs.Where(p => p.PROJECT_ID == member.PROJECT_ID).Set(p => p.STATUS_ID, 2).Update();
            }
            ProjectController_Accessor accessor = NewController(student.EMAIL);

            var all = (SearchProjectModel)((ViewResult)accessor.ListMyProjects()).Model;
            // Both the led and the joined project are listed, the later-created one first.
            Assert.Equal(new[] { member.PROJECT_ID, own.PROJECT_ID }, all.list.Select(p => p.projectId));

            Func<SearchProjectModel, IEnumerable<int>> search = s => ((SearchProjectModel)((ViewResult)NewController(student.EMAIL).SearchListMyProjects(s)).Model).list.Select(p => p.projectId);
            // Lowercase "own" still finds "Own …", so the name search ignores case.
            Assert.Equal(new[] { own.PROJECT_ID }, search(new SearchProjectModel { searchProjectName = "own " + tag }));
            Assert.Equal(new[] { member.PROJECT_ID }, search(new SearchProjectModel { searchMentor = mentor.FULLNAME }));
            Assert.Equal(new[] { member.PROJECT_ID }, search(new SearchProjectModel { searchProjectStatus = "2" }));
            // Foreign's name matches, yet it is excluded because the student is not in its team.
            Assert.Empty(search(new SearchProjectModel { searchProjectName = "Foreign " + tag }));
        }

        [Fact]
        public void UploadStoresTheFileAndItsDateAndTheProjectPageLinksIt()
        {
            USER student = TestData.AddUser(TestData.Student);
            PROJECT project = CreateProject(student, "P" + Guid.NewGuid().ToString("N"), AddDeadline());

            ProjectController controller;
            // A null file answers the view with an error keyed "file".
            var empty = NewController(student.EMAIL, out controller).PostCommentFunction(null, project.PROJECT_ID);
            Assert.IsType<ViewResult>(empty);
            Assert.True(controller.ModelState.ContainsKey("file"));

            var result = (RedirectToRouteResult)NewController(student.EMAIL).PostCommentFunction(new FakePostedFile("plan.txt", Encoding.UTF8.GetBytes("the plan")), project.PROJECT_ID);

            Assert.Equal("PostCommentFunction", result.RouteValues["action"]);
            var page = (CommentViewModelStudent)((ViewResult)NewController(student.EMAIL).PostCommentFunction(project.PROJECT_ID)).Model;
            // The stored name is "<projectId>_<original name>", e.g. project 57 and "plan.txt"
            // give "57_plan.txt".
            Assert.Equal(project.PROJECT_ID + "_plan.txt", page.detaisProject.uploadFile);
            Assert.True((DateTime.Now - page.detaisProject.uploadDate).TotalMinutes < 5);
            // The bytes land in App_Data/Uploads as mapped by TempServer, so they can be read
            // straight from UploadRoot.
            Assert.Equal("the plan", File.ReadAllText(Path.Combine(UploadRoot, "App_Data/Uploads", page.detaisProject.uploadFile)));
            // Reuses the controller from the rejected upload. The download name drops the
            // "<projectId>_" prefix.
            var download = (FilePathResult)controller.Download(project.PROJECT_ID);
            Assert.Equal("plan.txt", download.FileDownloadName);

            // The mentor gets the same bytes; a faculty member with no link to the project gets nothing.
            USER mentor = TestData.AddUser(TestData.Faculty), stranger = TestData.AddUser(TestData.Faculty);
            using (var ctx = new SPMDataClassDataContext())
            {
                ctx.Insert(new MENTOR { PROJECT_ID = project.PROJECT_ID, MENTOR_ONE = mentor.USER_ID });
            }
            // Built directly rather than through NewController, which only makes Student-area
            // controllers.
            Func<USER, ActionResult> facultyDownload = user =>
            {
                var faculty = new SPM.Web.Areas.Faculty.Controllers.ProjectController();
                faculty.ControllerContext = new ControllerContext(new ServerHttpContext(user.EMAIL), new RouteData(), faculty);
                return faculty.Download(project.PROJECT_ID);
            };
            Assert.Equal("the plan", File.ReadAllText(((FilePathResult)facultyDownload(mentor)).FileName));
            // The unlinked faculty member gets an HttpNotFoundResult, not the NotFound redirect
            // the Student area uses.
            Assert.IsType<HttpNotFoundResult>(facultyDownload(stranger));
        }

        [Fact]
        public void AReportOnTheStudentsProjectIsListedSearchedAndShownInDetail()
        {
            USER student = TestData.AddUser(TestData.Student);
            PROJECT project = CreateProject(student, "P" + Guid.NewGuid().ToString("N"), AddDeadline());
            string title = "R" + Guid.NewGuid().ToString("N");

            ProjectController controller;
            // A title of one space is rejected like an empty one, with the error keyed "title".
            var blank = NewController(student.EMAIL, out controller).ReportProjectProgress(new ReportModel { projectID = project.PROJECT_ID, title = " ", contents = "C", progressID = 1 });
            Assert.IsType<ViewResult>(blank);
            Assert.True(controller.ModelState.ContainsKey("title"));

            NewController(student.EMAIL).ReportProjectProgress(new ReportModel { projectID = project.PROJECT_ID, title = "Week 1", contents = "Started", progressID = 1 });
            var result = (RedirectToRouteResult)NewController(student.EMAIL).ReportProjectProgress(new ReportModel { projectID = project.PROJECT_ID, title = title, contents = "Half done", progressID = 2 });

            Assert.Equal("ListOfReports", result.RouteValues["action"]);
            var list = ((SearchReportModel)((ViewResult)NewController(student.EMAIL).ListOfReports()).Model).list;
            // Reports come newest first: the second report's title precedes "Week 1".
            Assert.Equal(new[] { title, "Week 1" }, list.Select(r => r.title));
            // searchProgress "2" keeps only the report posted with progressID 2.
            var found = ((SearchReportModel)((ViewResult)NewController(student.EMAIL).SearchListOfReports(new SearchReportModel { searchProgress = "2" })).Model).list;
            Assert.Equal(new[] { title }, found.Select(r => r.title));
            // The detail adds the project name and the reporting student's email to the report's
            // own fields.
            var detail = (ReportModel)((ViewResult)NewController(student.EMAIL).ReportDetail(found[0].reportID)).Model;
            Assert.Equal("Half done", detail.contents);
            Assert.Equal(project.PROJECT_NAME, detail.projectName);
            Assert.Equal(student.EMAIL, detail.email);
        }

        [Fact]
        public void PublishedProjectsListOnlyWhatIsPublished()
        {
            USER student = TestData.AddUser(TestData.Student);
            DEADLINE deadline = AddDeadline();
            PROJECT published = CreateProject(student, "P" + Guid.NewGuid().ToString("N"), deadline);
            PROJECT hidden = CreateProject(student, "P" + Guid.NewGuid().ToString("N"), deadline);
            using (var ctx = new SPMDataClassDataContext())
            {
                // Publishing is set directly in the table; the hidden project keeps PUBLISH_STATUS
                // 0 from Create.
                ctx.PROJECTs.Where(p => p.PROJECT_ID == published.PROJECT_ID).Set(p => p.PUBLISH_STATUS, 1).Update();
            }

            // These actions use the Admin area's SearchProjectModel, whose fields differ from the
            // Student one's.
            var all = (SPM.Web.Areas.Admin.Models.SearchProjectModel)((ViewResult)NewController(student.EMAIL).PublishedProject()).Model;
            Assert.Contains(all.list, p => p.projectId == published.PROJECT_ID);
            Assert.DoesNotContain(all.list, p => p.projectId == hidden.PROJECT_ID);
            // The name search is combined with searchStatusProject "1" and finds only the
            // published project.
            var found = (SPM.Web.Areas.Admin.Models.SearchProjectModel)((ViewResult)NewController(student.EMAIL).SearchProjectPublish(new SPM.Web.Areas.Admin.Models.SearchProjectModel { searchNameProject = published.PROJECT_NAME, searchStatusProject = "1" })).Model;
            Assert.Equal(new[] { published.PROJECT_ID }, found.list.Select(p => p.projectId));
        }
    }
}
