/*
 * Exercises the Admin and Manager project controllers against the real database through accessor
 * wrappers built on PrivateObject, which reach their non-public actions. Each test seeds its own
 * rows with AddProject and AddReport, using GUID-based names and codes so that rows left by other
 * tests do not match, then signs in a new Admin or Manager through FakeHttpContext before calling
 * actions. Results are unpacked by casting the ActionResult to the expected view, redirect or
 * not-found type, so an unexpected result type fails the test with a cast error. Database state
 * after an action is re-read through new data contexts rather than taken from the controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using LinqToDB;
using SPM.Entities;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.Faculty.Models;
using SPM.Web.Tests.Helpers;
using Xunit;
using AdminProject = SPM.Web.Areas.Admin.Controllers.ProjectController;
using AdminProjectAccessor = SPM.Web.Areas.Admin.Controllers.ProjectController_Accessor;
using ManagerProject = SPM.Web.Areas.Manager.Controllers.ProjectController;
using ManagerProjectAccessor = SPM.Web.Areas.Manager.Controllers.ProjectController_Accessor;

namespace SPM.Web.Tests
{
    /// <summary>
    /// The Admin and the Manager oversee projects (publish, unpublish, delete, search,
    /// comment, duplication, reports); the Manager only those of their department.
    /// </summary>
    public class ProjectOversightTests
    {
        /// <summary>
        /// Creates an Admin user, attaches a fake HTTP context signed in as that user, and wraps
        /// the controller; the raw controller is handed back as well because tests reach its
        /// RouteData and User directly.
        /// </summary>
        private static AdminProjectAccessor NewAdmin(out AdminProject controller)
        {
            controller = new AdminProject();
            FakeHttpContext.Attach(controller, TestData.AddUser(TestData.Admin).EMAIL);
            return new AdminProjectAccessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        /// <summary>
        /// Like NewAdmin but for the Manager area, and the Manager is created in departmentId,
        /// which is what the department test relies on to limit which projects that Manager may see
        /// and act on.
        /// </summary>
        private static ManagerProjectAccessor NewManager(int departmentId)
        {
            var controller = new ManagerProject();
            FakeHttpContext.Attach(controller, TestData.AddUser(TestData.Manager, "secret123", departmentId).EMAIL);
            return new ManagerProjectAccessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        /// <summary>
        /// A project of the department (its deadline's) led by a new student, with that student in its team.
        /// </summary>
        private static PROJECT AddProject(int departmentId = 1, int publishStatus = 0, string abstractText = "An abstract.")
        {
            // The leader is created in the same department as the deadline below, so both point at
            // one department.
            USER student = TestData.AddUser(TestData.Student, "secret123", departmentId);
            using (var ctx = new SPMDataClassDataContext())
            {
                // Each project gets its own deadline with a random six-hex-digit code and a
                // far-future end date, so deadlines from separate calls never share a code.
                int deadlineId = ctx.InsertWithInt32Identity(new DEADLINE { CODE = "D" + Guid.NewGuid().ToString("N").Substring(0, 6), DEPARTMENT_ID = departmentId, PROGRAM_ID = 1, END_DATE = new DateTime(2099, 1, 1) });
                var project = new PROJECT
                {
                    PROJECT_NAME = "Project " + Guid.NewGuid().ToString("N"),
                    ABSTRACT = abstractText,
                    TYPE_ID = 1,
                    TEAM_NAME = "Team",
                    CODE = "C1",
                    DEADLINE_ID = deadlineId,
                    STATUS_ID = 1,
                    USER_ID = student.USER_ID,
                    PUBLISH_STATUS = publishStatus
                };
                // The generated identity is copied back onto the object so callers can pass the id
                // to actions and look the row up later.
                project.PROJECT_ID = ctx.InsertWithInt32Identity(project);
                // The leader is also put in TEAM_ROLE, so team-member lists can include the
                // leader's FULLNAME, as the comment and report tests expect.
                ctx.Insert(new TEAM_ROLE { PROJECT_ID = project.PROJECT_ID, USER_ID = student.USER_ID, IS_LEADER = true });
                // USER is set by hand so tests can read the leader's FULLNAME without another
                // query; it is not reloaded from the database.
                project.USER = student;
                return project;
            }
        }

        private static int AddReport(int projectId, int authorRole, string content)
        {
            // A new user of the given role writes the report, so the author's role decides whether
            // a role-filtered report list shows it; progress is always PROGRESS_ID 2 here.
            USER author = TestData.AddUser(authorRole);
            using (var ctx = new SPMDataClassDataContext())
            {
                return ctx.InsertWithInt32Identity(new REPORT { PROJECT_ID = projectId, USER_ID = author.USER_ID, TITLE = "Week 1", CONTENT = content, REPORT_TIME = DateTime.Now, PROGRESS_ID = 2 });
            }
        }

        private static int PublishStatus(int projectId)
        {
            using (var ctx = new SPMDataClassDataContext())
            {
                // Single throws if the project row is gone, so this is only used for projects
                // expected to exist.
                return ctx.PROJECTs.Single(p => p.PROJECT_ID == projectId).PUBLISH_STATUS;
            }
        }

        private static List<int> Ids(ActionResult result)
        {
            // Pulls the project ids, in list order, from any list or search action that renders a
            // SearchProjectModel in a ViewResult.
            return ((SearchProjectModel)((ViewResult)result).Model).list.Select(p => p.projectId).ToList();
        }

        [Fact]
        public void TheAdminPublishesAProjectAfterConfirmingThenUnpublishesIt()
        {
            PROJECT project = AddProject();
            AdminProject controller;
            AdminProjectAccessor admin = NewAdmin(out controller);

            // The int? overload only shows the confirmation page with the project's name and
            // leaves PUBLISH_STATUS at 0; the int overload below makes the change. The cast picks
            // which overload runs.
            var confirm = (ViewResult)admin.Published((int?)project.PROJECT_ID);
            Assert.Equal(project.PROJECT_NAME, ((SelectProject)confirm.Model).projectName);
            Assert.Equal(0, PublishStatus(project.PROJECT_ID));

            // Publishing sets PUBLISH_STATUS to 1, redirects to IndexPublish, and moves the
            // project from the unpublished list to the published one.
            var published = (RedirectToRouteResult)admin.Published(project.PROJECT_ID);
            Assert.Equal("IndexPublish", published.RouteValues["action"]);
            Assert.Equal(1, PublishStatus(project.PROJECT_ID));
            Assert.Contains(project.PROJECT_ID, Ids(admin.IndexPublish()));
            Assert.DoesNotContain(project.PROJECT_ID, Ids(admin.IndexUnPublish()));

            var unpublished = (RedirectToRouteResult)admin.Unpublished(project.PROJECT_ID);
            Assert.Equal("IndexUnPublish", unpublished.RouteValues["action"]);
            Assert.Equal(0, PublishStatus(project.PROJECT_ID));
            Assert.Contains(project.PROJECT_ID, Ids(admin.IndexUnPublish()));
            // Index also lists the project while it is unpublished.
            Assert.Contains(project.PROJECT_ID, Ids(admin.Index()));

            // A null id and an id with no row both answer not found.
            Assert.IsType<HttpNotFoundResult>(admin.Published((int?)null));
            Assert.IsType<HttpNotFoundResult>(admin.Unpublished(-1));
        }

        [Fact]
        public void TheSearchOfPublishedProjectsMatchesNameStatusAndStudentName()
        {
            PROJECT wanted = AddProject(publishStatus: 1);
            PROJECT other = AddProject(publishStatus: 1);
            PROJECT hidden = AddProject(publishStatus: 0);
            AdminProject controller;
            AdminProjectAccessor admin = NewAdmin(out controller);

            // PROJECT_NAME is "Project " plus a GUID, so Substring(8) is the GUID alone: the name
            // search must match part of a name, and "New" must match the STATUS_ID 1 that
            // AddProject sets.
            var byName = Ids(admin.SearchProjectPublish(new SearchProjectModel { searchNameProject = wanted.PROJECT_NAME.Substring(8), searchStatusProject = "New" }));
            Assert.Equal(new List<int> { wanted.PROJECT_ID }, byName);

            // The full name under another status, or an unpublished project in the published
            // search, gives an empty list.
            Assert.Empty(Ids(admin.SearchProjectPublish(new SearchProjectModel { searchNameProject = wanted.PROJECT_NAME, searchStatusProject = "Closed" })));
            Assert.Empty(Ids(admin.SearchProjectPublish(new SearchProjectModel { searchNameProject = hidden.PROJECT_NAME })));
            // The unpublished search finds the project that the published search left out.
            Assert.Equal(new List<int> { hidden.PROJECT_ID }, Ids(admin.SearchProjectUnPublish(new SearchProjectModel { searchNameProject = hidden.PROJECT_NAME })));

            // The student-name search uses a fixed full name; both published projects must match
            // it, and the unpublished one must stay out even if its leader matches too.
            var byStudent = Ids(admin.SearchProjectPublish(new SearchProjectModel { searchStudentName = "Test User 4" }));
            Assert.Contains(wanted.PROJECT_ID, byStudent);
            Assert.Contains(other.PROJECT_ID, byStudent);
            Assert.DoesNotContain(hidden.PROJECT_ID, byStudent);
        }

        [Fact]
        public void DeletingAProjectRemovesItWithItsTeamMentorsPermissionsCommentsAndReports()
        {
            PROJECT project = AddProject();
            USER faculty = TestData.AddUser(TestData.Faculty);
            // One row is added in each table that refers to the project, so the delete must clear
            // every one of them for the check below to pass.
            using (var ctx = new SPMDataClassDataContext())
            {
                ctx.Insert(new MENTOR { PROJECT_ID = project.PROJECT_ID, MENTOR_ONE = faculty.USER_ID });
                ctx.Insert(new PERMISSION_COMMENT { PROJECT_ID = project.PROJECT_ID, USER_ID = faculty.USER_ID });
                ctx.Insert(new COMMENT { PROJECT_ID = project.PROJECT_ID, USER_ID = faculty.USER_ID, CONTENT = "Good", COMMENT_TIME = DateTime.Now });
            }
            AddReport(project.PROJECT_ID, TestData.Student, "Done");
            AdminProject controller;
            AdminProjectAccessor admin = NewAdmin(out controller);

            // As with Published, the int? overload only shows the confirmation view; the int
            // overload deletes and redirects to Index.
            Assert.IsType<ViewResult>(admin.Delete((int?)project.PROJECT_ID));
            var result = (RedirectToRouteResult)admin.Delete(project.PROJECT_ID);

            Assert.Equal("Index", result.RouteValues["action"]);
            using (var ctx = new SPMDataClassDataContext())
            {
                int id = project.PROJECT_ID;
                Assert.False(ctx.PROJECTs.Any(x => x.PROJECT_ID == id));
                // None of the dependent tables may keep a row for the deleted id.
                Assert.False(ctx.TEAM_ROLEs.Any(x => x.PROJECT_ID == id) || ctx.MENTORs.Any(x => x.PROJECT_ID == id)
                    || ctx.PERMISSION_COMMENTs.Any(x => x.PROJECT_ID == id) || ctx.COMMENTs.Any(x => x.PROJECT_ID == id)
                    || ctx.REPORTs.Any(x => x.PROJECT_ID == id));
            }
            // A second delete of the same id finds nothing and answers not found.
            Assert.IsType<HttpNotFoundResult>(admin.Delete(project.PROJECT_ID));
        }

        [Fact]
        public void TheAdminCommentsOnAProjectAndABlankCommentIsAnsweredOnThePage()
        {
            PROJECT project = AddProject();
            AdminProject controller;
            AdminProjectAccessor admin = NewAdmin(out controller);
            // PostComment is given only the comment text, so the project id is supplied here as a
            // route value before the post.
            controller.RouteData.Values["id"] = project.PROJECT_ID.ToString();

            // Before any comment, the page shows the project name, a team list holding the leader,
            // and an empty comment list.
            var page = (CommentViewModel)((ViewResult)admin.PostCommentFunction(project.PROJECT_ID)).Model;
            Assert.Equal(project.PROJECT_NAME, page.detaisProject.projectName);
            Assert.Contains(project.USER.FULLNAME, page.detaisProject.teamMember);
            Assert.Empty(page.listListComment);

            var posted = (RedirectToRouteResult)admin.PostComment(new PostCommentModel { commentContent = "Please add tests." });
            Assert.Equal("PostCommentFunction", posted.RouteValues["action"]);
            var comments = ((CommentViewModel)((ViewResult)admin.PostCommentFunction(project.PROJECT_ID)).Model).listListComment;
            Assert.Equal("Please add tests.", comments.Single().commentContent);
            // The stored comment carries the signed-in Admin's name as its email.
            Assert.Equal(controller.User.Identity.Name, comments.Single().email);

            // Whitespace alone counts as blank: the page is rendered again with a model error
            // instead of redirecting, and still shows the one comment already stored.
            var blank = (ViewResult)admin.PostComment(new PostCommentModel { commentContent = "  " });
            Assert.Equal("PostCommentFunction", blank.ViewName);
            Assert.False(blank.ViewData.ModelState.IsValid);
            Assert.Single(((CommentViewModel)blank.Model).listListComment);
        }

        [Fact]
        public void TheDuplicationCheckRanksANearIdenticalAbstractAboveAnUnrelatedOne()
        {
            PROJECT project = AddProject(abstractText: "A web shop that sells books online with a cart and payments");
            PROJECT twin = AddProject(abstractText: "A web shop that sells used books online with a cart and payments");
            PROJECT unrelated = AddProject(abstractText: "Measuring river water quality with cheap sensors");
            AdminProject controller;
            AdminProjectAccessor admin = NewAdmin(out controller);

            // Before any check has run, the result page redirects away.
            Assert.IsType<RedirectToRouteResult>(admin.ShowDuplicationResult());
            // The check redirects to the result page, which, reached through the same accessor,
            // then shows what the check produced.
            var check = (RedirectToRouteResult)admin.CheckDuplication(project.PROJECT_ID);
            Assert.Equal("ShowDuplicationResult", check.RouteValues["action"]);

            var results = (List<DuplicationResult>)((ViewResult)admin.ShowDuplicationResult()).Model;
            // The checked project is not compared with itself; the twin, whose abstract differs by
            // one word, must score over 80 percent and above the unrelated abstract.
            Assert.DoesNotContain(results, r => r.Project2_ID == project.PROJECT_ID);
            double twinPercent = results.Single(r => r.Project2_ID == twin.PROJECT_ID).percent;
            Assert.True(twinPercent > 80);
            Assert.True(twinPercent > results.Single(r => r.Project2_ID == unrelated.PROJECT_ID).percent);
        }

        [Fact]
        public void TheReportListsShowStudentsOrFacultyReportsShortenedAndTheDetailInFull()
        {
            PROJECT project = AddProject();
            // 300 characters, long enough that the list view must shorten them.
            string longText = new string('x', 300);
            int studentReport = AddReport(project.PROJECT_ID, TestData.Student, longText);
            int facultyReport = AddReport(project.PROJECT_ID, TestData.Faculty, "Fine");
            AdminProject controller;
            AdminProjectAccessor admin = NewAdmin(out controller);

            // ListOfReportsForManager takes a role and lists only reports whose author has it;
            // long contents are cut and end in "...".
            var byStudents = ((SearchReportModel)((ViewResult)admin.ListOfReportsForManager(TestData.Student)).Model).list;
            ReportModel row = byStudents.Single(r => r.reportID == studentReport);
            Assert.True(row.contents.Length < longText.Length && row.contents.EndsWith("..."));
            Assert.DoesNotContain(byStudents, r => r.reportID == facultyReport);
            var byFaculty = ((SearchReportModel)((ViewResult)admin.ListOfReportsForManager(TestData.Faculty)).Model).list;
            Assert.Contains(byFaculty, r => r.reportID == facultyReport && r.projectName == project.PROJECT_NAME);
            Assert.DoesNotContain(byFaculty, r => r.reportID == studentReport);

            // The detail page shows all 300 characters, not the shortened text.
            Assert.Equal(longText, ((ReportModel)((ViewResult)admin.ReportDetail(studentReport)).Model).contents);
            // ReportDetailFaculty also takes the project id: with the right one it lists the team,
            // with another id the report is not found.
            Assert.Contains(project.USER.FULLNAME, ((ReportModel)((ViewResult)admin.ReportDetailFaculty(facultyReport, project.PROJECT_ID)).Model).teamMembers);
            Assert.IsType<HttpNotFoundResult>(admin.ReportDetailFaculty(facultyReport, project.PROJECT_ID + 1));
            Assert.IsType<HttpNotFoundResult>(admin.ReportDetail(-1));
        }

        [Fact]
        public void AManagerSeesAndActsOnlyOnTheProjectsOfTheirDepartment()
        {
            // The Manager signed in below belongs to department 2, so mine is in scope and theirs,
            // in department 3, is not.
            PROJECT mine = AddProject(departmentId: 2);
            PROJECT theirs = AddProject(departmentId: 3);
            int myReport = AddReport(mine.PROJECT_ID, TestData.Student, "Mine");
            int theirReport = AddReport(theirs.PROJECT_ID, TestData.Student, "Theirs");
            ManagerProjectAccessor manager = NewManager(2);

            Assert.Contains(mine.PROJECT_ID, Ids(manager.ListProjectsUnpublishedByDepartment()));
            Assert.DoesNotContain(theirs.PROJECT_ID, Ids(manager.ListProjectsUnpublishedByDepartment()));
            // Publishing a project of the Manager's own department redirects as for the Admin.
            Assert.IsType<RedirectToRouteResult>(manager.Published(mine.PROJECT_ID));
            Assert.Equal(new List<int> { mine.PROJECT_ID }, Ids(manager.SearchProjectPublishedByDepartment(new SearchProjectModel { searchNameProject = mine.PROJECT_NAME })));
            Assert.Contains(mine.PROJECT_ID, Ids(manager.ListProjectsByDepartment()));

            // Every action on another department's project answers not found, and theirs keeps
            // PUBLISH_STATUS 0, so the refusal comes before any change.
            Assert.IsType<HttpNotFoundResult>(manager.Published(theirs.PROJECT_ID));
            Assert.IsType<HttpNotFoundResult>(manager.Delete((int?)theirs.PROJECT_ID));
            Assert.IsType<HttpNotFoundResult>(manager.PostCommentFunction(theirs.PROJECT_ID));
            Assert.IsType<HttpNotFoundResult>(manager.CheckDuplication(theirs.PROJECT_ID));
            Assert.IsType<HttpNotFoundResult>(manager.ReportDetail(theirReport));
            Assert.Equal(0, PublishStatus(theirs.PROJECT_ID));

            // GetData returns JSON built from anonymous objects; reflection reads their projectId
            // property, which must be an int or the unboxing cast fails.
            var data = ((System.Collections.IEnumerable)((JsonResult)manager.GetData()).Data).Cast<object>()
                .Select(o => (int)o.GetType().GetProperty("projectId").GetValue(o, null)).ToList();
            Assert.Contains(mine.PROJECT_ID, data);
            Assert.DoesNotContain(theirs.PROJECT_ID, data);
            var reports = ((SearchReportModel)((ViewResult)manager.ListOfReportsForManager(TestData.Student)).Model).list;
            Assert.Contains(reports, r => r.reportID == myReport);
            Assert.DoesNotContain(reports, r => r.reportID == theirReport);
        }
    }
}
