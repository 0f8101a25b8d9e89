/*
 * Tests the Faculty area's project controller and, for the latest reports, the Faculty home
 * controller, against the test database. AddProject inserts a deadline, a project and optional
 * leader and mentor rows under unique names. NewController attaches a faculty or student identity
 * and a route "id" to a new controller. The tests then check that listings, searches, comments,
 * status changes, reports and the duplication check only reach projects the signed-in member
 * mentors or is allowed to comment on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using LinqToDB;
using SPM.Entities;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.Faculty.Controllers;
using SPM.Web.Areas.Faculty.Models;
using SPM.Web.Tests.Helpers;
using Xunit;

namespace SPM.Web.Tests
{
    /// <summary>
    /// The Faculty area's projects, comments, status, duplication check and reports.
    /// </summary>
    public class FacultyProjectTests
    {
        /// <summary>
        /// routeId is written into the route values as a string, because Attach starts from an
        /// empty RouteData. Several tests expect later posts on the same controller to act on this
        /// project.
        /// </summary>
        private static ProjectController_Accessor NewController(USER user, int routeId = 0)
        {
            var controller = new ProjectController();
            FakeHttpContext.Attach(controller, user.EMAIL);
            controller.RouteData.Values["id"] = routeId.ToString();
            return new ProjectController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        /// <summary>
        /// Inserts a project (with a deadline of its own) led by the student, and the mentor row
        /// when a mentor is given.
        /// </summary>
        private static PROJECT AddProject(string name, string abstractText, USER leader = null, USER mentor = null, int statusId = 1, int publish = 0)
        {
            // Each project gets its own deadline, whose code is "D" plus the project name, so no
            // two projects share a deadline row.
            using (var ctx = new SPMDataClassDataContext())
            {
                int deadlineId = ctx.InsertWithInt32Identity(new DEADLINE { CODE = "D" + name, DEPARTMENT_ID = 1, PROGRAM_ID = 1, END_DATE = new DateTime(2099, 1, 1) });
                // The code is "C" plus the name, which is why a search with searchCode "C" matches
                // every project made here.
                var project = new PROJECT { PROJECT_NAME = name, ABSTRACT = abstractText, TYPE_ID = 1, TEAM_NAME = "Team " + name, CODE = "C" + name, DEADLINE_ID = deadlineId, STATUS_ID = statusId, PUBLISH_STATUS = publish };
                // InsertWithInt32Identity answers the new identity, which is stored back so the
                // returned object carries its id.
                project.PROJECT_ID = ctx.InsertWithInt32Identity(project);
                // The leader row is what the listings are expected to show as the student's e-mail
                // or full name.
                if (leader != null)
                {
                    ctx.Insert(new TEAM_ROLE { PROJECT_ID = project.PROJECT_ID, USER_ID = leader.USER_ID, IS_LEADER = true });
                }
                if (mentor != null)
                {
                    // Only the MENTOR_ONE slot is filled here; a test that needs the second slot
                    // inserts its own MENTOR row.
                    ctx.Insert(new MENTOR { PROJECT_ID = project.PROJECT_ID, MENTOR_ONE = mentor.USER_ID });
                }
                return project;
            }
        }

        private static string NewName()
        {
            // "P" plus the first 12 hex digits of a GUID gives a 13-character name.
            return "P" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        [Fact]
        public void TheMentoredProjectsAreListedAndSearched()
        {
            USER faculty = TestData.AddUser(TestData.Faculty), other = TestData.AddUser(TestData.Faculty), student = TestData.AddUser(TestData.Student);
            // first has only a student leader, second is mentored by faculty with STATUS_ID 2, and
            // notMine is mentored by the other member.
            PROJECT first = AddProject(NewName(), "a", student), second = AddProject(NewName(), "b", null, faculty, 2), notMine = AddProject(NewName(), "c", null, other);
            using (var ctx = new SPMDataClassDataContext())
            {
                // faculty is only MENTOR_TWO of first, so the listing must include projects where
                // the member holds either mentor slot.
                ctx.Insert(new MENTOR { PROJECT_ID = first.PROJECT_ID, MENTOR_ONE = other.USER_ID, MENTOR_TWO = faculty.USER_ID });
                ctx.Insert(new COMMENT { PROJECT_ID = first.PROJECT_ID, USER_ID = other.USER_ID, CONTENT = "Hi", COMMENT_TIME = DateTime.Now });
            }
            ProjectController_Accessor accessor = NewController(faculty);

            var list = (List<SelectProjectByFacultyEmailModel>)((PartialViewResult)accessor.ListProjectsByEmail()).Model;
            // Both sides are sorted, so the listing's order does not matter, only the exact set of
            // ids.
            Assert.Equal(new[] { first.PROJECT_ID, second.PROJECT_ID }.OrderBy(i => i), list.Select(p => p.pId).OrderBy(i => i));
            SelectProjectByFacultyEmailModel row = list.Single(p => p.pId == first.PROJECT_ID);
            Assert.Equal(student.EMAIL, row.email);
            // The one comment counts even though another member wrote it.
            Assert.Equal(1, row.numberOfComment);

            Func<ActionResult, IEnumerable<int>> ids = r => ((SearchProjectByFacultyEmailModel)((ViewResult)r).Model).list.Select(p => p.pId);
            Assert.Equal(new[] { first.PROJECT_ID }, ids(accessor.SearchListProjectsByEmail(new SearchProjectByFacultyEmailModel { searchProjectName = first.PROJECT_NAME })));
            // Searching by the student's e-mail together with the code prefix "C" must still
            // narrow the results to the one project.
            Assert.Equal(new[] { first.PROJECT_ID }, ids(accessor.SearchListProjectsByEmail(new SearchProjectByFacultyEmailModel { searchStudentName = student.EMAIL, searchCode = "C" })));
            Assert.Empty(ids(accessor.SearchListProjectsByEmail(new SearchProjectByFacultyEmailModel { searchProjectName = notMine.PROJECT_NAME })));
            // Only second has STATUS_ID 2, and the test expects that status to be named "In
            // progress".
            Assert.Equal(new[] { second.PROJECT_ID }, ids(accessor.GetStatus("In progress")));
            Assert.Equal("Index2", ((RedirectToRouteResult)accessor.test()).RouteValues["action"]);
        }

        [Fact]
        public void ACommentIsPostedWithContentOnAProjectTheMemberMayCommentOn()
        {
            USER faculty = TestData.AddUser(TestData.Faculty), other = TestData.AddUser(TestData.Faculty);
            // The member mentors mentored, has only a comment permission on permitted, and has no
            // link to foreign.
            PROJECT mentored = AddProject(NewName(), "a", null, faculty), permitted = AddProject(NewName(), "b", null, other), foreign = AddProject(NewName(), "c", null, other);
            int permissionId;
            using (var ctx = new SPMDataClassDataContext())
            {
                permissionId = ctx.InsertWithInt32Identity(new PERMISSION_COMMENT { PROJECT_ID = permitted.PROJECT_ID, USER_ID = faculty.USER_ID });
            }
            ProjectController_Accessor accessor = NewController(faculty, mentored.PROJECT_ID);
            // Counts are read through a new data context each time, so they reflect what the
            // controller saved.
            Func<int, int> comments = id => { using (var ctx = new SPMDataClassDataContext()) { return ctx.COMMENTs.Count(c => c.PROJECT_ID == id); } };

            var page = (CommentViewModelFaculty)((ViewResult)accessor.PostCommentFunction(mentored.PROJECT_ID)).Model;
            Assert.Equal(mentored.PROJECT_NAME, page.detaisProject.projectName);
            // Opening another page on the same controller does not change where the next post
            // goes: the comment at the next line is expected to land on the mentored project named
            // in the route id.
            accessor.PostCommentFunction(permitted.PROJECT_ID);
            Assert.IsType<RedirectToRouteResult>(accessor.PostComment(new PostCommentFacultyModel { commentContent = "Good start" }));
            // Content of one space is refused with a model error, and the count check below shows
            // it was not saved.
            var blank = (ViewResult)accessor.PostComment(new PostCommentFacultyModel { commentContent = " " });
            Assert.False(blank.ViewData.ModelState.IsValid);
            Assert.Equal(1, comments(mentored.PROJECT_ID));
            Assert.Equal("Good start", ((CommentViewModelFaculty)((ViewResult)accessor.PostCommentFunction(mentored.PROJECT_ID)).Model).listListComment.Single().commentContent);

            accessor = NewController(faculty, permitted.PROJECT_ID);
            // This list holds only projects reached through a comment permission, so the mentored
            // project is not in it.
            var allowed = (List<SelectProjectByFacultyEmailModel>)((PartialViewResult)accessor.ListProjectForComment()).Model;
            Assert.Equal(new[] { permitted.PROJECT_ID }, allowed.Select(p => p.pId));
            accessor.PostCommentFunction(permitted.PROJECT_ID);
            accessor.PostComment(new PostCommentFacultyModel { commentContent = "Allowed" });
            Assert.Equal(1, comments(permitted.PROJECT_ID));

            // The permission withdrawn while the page is open, and a project never allowed.
            using (var ctx = new SPMDataClassDataContext())
            {
                // LinqToDB's Delete on the query runs the delete at once, so the permission is
                // gone before the next post.
                ctx.PERMISSION_COMMENTs.Where(p => p.PERMISSION_ID == permissionId).Delete();
            }
            // The post is re-checked against the current permissions: it still redirects, but
            // nothing is saved and the count stays at 1.
            Assert.IsType<RedirectToRouteResult>(accessor.PostComment(new PostCommentFacultyModel { commentContent = "Refused" }));
            Assert.Equal(1, comments(permitted.PROJECT_ID));
            // Opening a project with no mentor or permission link redirects to Index2 instead of
            // showing the page.
            Assert.Equal("Index2", ((RedirectToRouteResult)accessor.PostCommentFunction(foreign.PROJECT_ID)).RouteValues["action"]);
        }

        [Fact]
        public void OnlyAMentorChangesTheStatusOfTheProjectShown()
        {
            USER mentor = TestData.AddUser(TestData.Faculty), commenter = TestData.AddUser(TestData.Faculty);
            PROJECT project = AddProject(NewName(), "a", null, mentor), second = AddProject(NewName(), "b", null, mentor);
            using (var ctx = new SPMDataClassDataContext())
            {
                ctx.Insert(new PERMISSION_COMMENT { PROJECT_ID = project.PROJECT_ID, USER_ID = commenter.USER_ID });
            }
            // The status is read fresh from the database on each call.
            Func<int> status = () => { using (var ctx = new SPMDataClassDataContext()) { return ctx.PROJECTs.Single(p => p.PROJECT_ID == project.PROJECT_ID).STATUS_ID; } };
            var action = typeof(ProjectController).GetMethod("GetProjectStatusChanged");
            // Actions called through the accessor do not run MVC filters, so POST-only and
            // anti-forgery checks can only be verified by reading the attributes.
            Assert.True(action.IsDefined(typeof(HttpPostAttribute), false) && action.IsDefined(typeof(ValidateAntiForgeryTokenAttribute), false));
            // JsonResult.Data is an anonymous object, so its "success" flag is read by reflection.
            Func<JsonResult, bool> success = r => (bool)r.Data.GetType().GetProperty("success").GetValue(r.Data, null);

            ProjectController_Accessor accessor = NewController(mentor, project.PROJECT_ID);
            accessor.PostCommentFunction(project.PROJECT_ID);
            // second is opened last, yet the change below must hit project, the project in the
            // route id, while second keeps status 1.
            accessor.PostCommentFunction(second.PROJECT_ID);
            Assert.True(success(accessor.GetProjectStatusChanged(3)));
            Assert.Equal(3, status());
            using (var ctx = new SPMDataClassDataContext())
            {
                Assert.Equal(1, ctx.PROJECTs.Single(p => p.PROJECT_ID == second.PROJECT_ID).STATUS_ID);
            }
            // A status id of 99 is refused, and the final status check shows the project kept 3.
            Assert.False(success(accessor.GetProjectStatusChanged(99)));

            ProjectController_Accessor other = NewController(commenter, project.PROJECT_ID);
            // A member with only a comment permission is refused both before and after opening the
            // page.
            Assert.False(success(other.GetProjectStatusChanged(2)));
            other.PostCommentFunction(project.PROJECT_ID);
            Assert.False(success(other.GetProjectStatusChanged(2)));
            Assert.Equal(3, status());
        }

        [Fact]
        public void TheDuplicationCheckScoresANearIdenticalAbstractAboveAnUnrelatedOne()
        {
            USER faculty = TestData.AddUser(TestData.Faculty);
            // The twin's abstract differs from this one by a few words, and the pasta one shares
            // almost nothing with it.
            PROJECT project = AddProject("Project manager", "A web system that manages student projects, their deadlines, milestones, mentors and progress reports.", null, faculty);
            PROJECT twin = AddProject("Project management", "A web system which manages the student projects, their deadlines, milestones, mentors and progress reports.");
            PROJECT unrelated = AddProject("Pasta", "Cooking vegetarian pasta dishes with tomatoes, basil and olive oil.");
            ProjectController_Accessor accessor = NewController(faculty);

            // The check redirects, and the results are then read with a separate call on the same
            // controller, so they must persist between the two calls.
            Assert.Equal("ShowDuplicationResult", ((RedirectToRouteResult)accessor.CheckDuplication(project.PROJECT_ID)).RouteValues["action"]);
            var results = (List<DuplicationResult>)((ViewResult)accessor.ShowDuplicationResult()).Model;
            DuplicationResult near = results.Single(r => r.Project2_ID == twin.PROJECT_ID), far = results.Single(r => r.Project2_ID == unrelated.PROJECT_ID);
            Assert.Equal(project.PROJECT_ID, near.Project1_ID);
            // The message shows both percentages when the 80/20 bounds fail.
            Assert.True(near.percent > 80 && far.percent < 20, near.percent + " / " + far.percent);
            // The checked project is never compared with itself.
            Assert.DoesNotContain(results, r => r.Project2_ID == project.PROJECT_ID);
            Assert.IsType<HttpNotFoundResult>(accessor.CheckDuplication(-1));
        }

        [Fact]
        public void PublishedProjectsAreListedAndSearched()
        {
            USER student = TestData.AddUser(TestData.Student);
            // The two projects differ only in PUBLISH_STATUS, 1 for published and 0 for hidden.
            PROJECT published = AddProject(NewName(), "a", student, null, 1, 1), hidden = AddProject(NewName(), "b", student, null, 1, 0);
            ProjectController_Accessor accessor = NewController(TestData.AddUser(TestData.Faculty));

            var all = ((SearchProjectModel)((ViewResult)accessor.PublishedProject()).Model).list;
            Assert.Contains(all, p => p.projectId == published.PROJECT_ID && p.userEmail == student.EMAIL);
            Assert.DoesNotContain(all, p => p.projectId == hidden.PROJECT_ID);
            var found = ((SearchProjectModel)((ViewResult)accessor.SearchProjectPublish(new SearchProjectModel { searchNameProject = published.PROJECT_NAME, searchStudentName = student.EMAIL })).Model).list;
            Assert.Equal(new[] { published.PROJECT_ID }, found.Select(p => p.projectId));
        }

        [Fact]
        public void TheMemberReportsOnAMentoredProjectAndReadsTheReport()
        {
            USER faculty = TestData.AddUser(TestData.Faculty), other = TestData.AddUser(TestData.Faculty), student = TestData.AddUser(TestData.Student);
            PROJECT mentored = AddProject(NewName(), "a", student, faculty), foreign = AddProject(NewName(), "b", null, other);
            ProjectController_Accessor accessor = NewController(faculty);
            Assert.IsType<ViewResult>(accessor.ReportInstructionProgress());

            // An empty title is refused with an error keyed on "title".
            var blank = (ViewResult)accessor.ReportInstructionProgress(new ReportModel { projectID = mentored.PROJECT_ID, title = "", contents = "Fine", progressID = 2 });
            Assert.False(blank.ViewData.ModelState.IsValidField("title"));
            // A report on a project the member does not mentor is refused with an error keyed on
            // "projectID".
            var notMentored = (ViewResult)NewController(faculty).ReportInstructionProgress(new ReportModel { projectID = foreign.PROJECT_ID, title = "T", contents = "Fine", progressID = 2 });
            Assert.False(notMentored.ViewData.ModelState.IsValidField("projectID"));

            string title = NewName();
            var saved = (RedirectToRouteResult)NewController(faculty).ReportInstructionProgress(new ReportModel { projectID = mentored.PROJECT_ID, title = title, contents = "On track", progressID = 2 });
            Assert.Equal("ListOfReports", saved.RouteValues["action"]);
            // Single also asserts that the member has exactly one report.
            ReportModel mine = ((SearchReportModel)((ViewResult)accessor.ListOfReports()).Model).list.Single();
            Assert.Equal(title, mine.title);
            Assert.Empty(((SearchReportModel)((ViewResult)accessor.SearchListOfReports(new SearchReportModel { searchProjectName = foreign.PROJECT_NAME })).Model).list);

            var detail = (ReportModel)((ViewResult)accessor.ReportDetail(mine.reportID)).Model;
            Assert.Equal("On track", detail.contents);
            // The team members come from the project's TEAM_ROLE rows, which here hold only the
            // student.
            Assert.Equal(student.FULLNAME, detail.teamMembers);
            // A member who does not mentor the project gets not found instead of the report.
            Assert.IsType<HttpNotFoundResult>(NewController(other).ReportDetail(mine.reportID));
        }

        [Fact]
        public void TheStudentsReportsOnTheMentoredProjectsAreListedSearchedAndOnTheHomePage()
        {
            USER faculty = TestData.AddUser(TestData.Faculty), student = TestData.AddUser(TestData.Student);
            PROJECT mentored = AddProject(NewName(), "a", student, faculty), foreign = AddProject(NewName(), "b", student);
            int onMentored, onForeign, own;
            using (var ctx = new SPMDataClassDataContext())
            {
                // Three reports: the student's on the mentored project, the student's on a project
                // this member does not mentor, and the member's own on the mentored project.
                onMentored = ctx.InsertWithInt32Identity(new REPORT { PROJECT_ID = mentored.PROJECT_ID, USER_ID = student.USER_ID, TITLE = "Week 1", CONTENT = "Done", REPORT_TIME = DateTime.Now, PROGRESS_ID = 1 });
                onForeign = ctx.InsertWithInt32Identity(new REPORT { PROJECT_ID = foreign.PROJECT_ID, USER_ID = student.USER_ID, TITLE = "Other", CONTENT = "x", REPORT_TIME = DateTime.Now, PROGRESS_ID = 1 });
                own = ctx.InsertWithInt32Identity(new REPORT { PROJECT_ID = mentored.PROJECT_ID, USER_ID = faculty.USER_ID, TITLE = "Mine", CONTENT = "y", REPORT_TIME = DateTime.Now, PROGRESS_ID = 1 });
            }
            ProjectController_Accessor accessor = NewController(faculty);

            var list = ((SearchReportModel)((ViewResult)accessor.ListOfReportsFromStudents()).Model).list;
            // Only the student's report on the mentored project qualifies: the foreign project and
            // the member's own report are both left out.
            Assert.Equal(new[] { onMentored }, list.Select(r => r.reportID));
            Func<SearchReportModel, IEnumerable<int>> search = s => ((SearchReportModel)((ViewResult)accessor.SearchReportsFromStudents(s)).Model).list.Select(r => r.reportID);
            // Searching by the leader's full name and the status "New" must still find the report.
            Assert.Equal(new[] { onMentored }, search(new SearchReportModel { searchTeamlead = student.FULLNAME, searchStatus = "New" }));
            // An unknown progress name matches nothing rather than being ignored.
            Assert.Empty(search(new SearchReportModel { searchProgress = "no such progress" }));
            Assert.Equal("Done", ((ReportModel)((ViewResult)accessor.ReportDetail(onMentored)).Model).contents);
            Assert.IsType<HttpNotFoundResult>(accessor.ReportDetail(onForeign));

            // This is the Faculty area's home controller, not the public one, signed in as the
            // same member.
            var home = new SPM.Web.Areas.Faculty.Controllers.HomeController();
            FakeHttpContext.Attach(home, faculty.EMAIL);
            var homeAccessor = new SPM.Web.Areas.Faculty.Controllers.HomeController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(home));
            var latest = (List<ReportModel>)((ViewResult)homeAccessor.Index()).Model;
            Assert.Equal(new[] { onMentored }, latest.Select(r => r.reportID));
            // The member's own report is left out of the home page too.
            Assert.DoesNotContain(latest, r => r.reportID == own);
        }
    }
}
