/*
 * Tests deadlines, their milestones and their reminder days through the Admin and Manager
 * milestone controllers, and the next-milestone pages of the Student and Faculty areas. Each
 * helper makes a new controller signed in as a newly added Admin, or as a Manager of a given
 * department. Id reads the new deadline's id from the redirect that Create returns, so later calls
 * can use it. Dates are checked against each other: a milestone must not end after its deadline,
 * and a deadline must not end before its milestones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using LinqToDB;
using SPM.Entities;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.Manager.Models;
using SPM.Web.Areas.Student.Models;
using SPM.Web.Tests.Helpers;
using Xunit;
using AdminMilestones = SPM.Web.Areas.Admin.Controllers.MilestonesController_Accessor;
using ManagerMilestones = SPM.Web.Areas.Manager.Controllers.MilestoneController_Accessor;

namespace SPM.Web.Tests
{
    /// <summary>
    /// Deadlines, milestones and mail reminder days (Admin and Manager), and the
    /// next milestone that students and mentors see.
    /// </summary>
    public class DeadlineTests
    {
        private static AdminMilestones NewAdmin()
        {
            var controller = new SPM.Web.Areas.Admin.Controllers.MilestonesController();
            // Adds a new Admin user on every call, so each controller has its own signed-in user.
            FakeHttpContext.Attach(controller, TestData.AddUser(TestData.Admin).EMAIL);
            return new AdminMilestones(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        private static ManagerMilestones NewManager(int departmentId)
        {
            var controller = new SPM.Web.Areas.Manager.Controllers.MilestoneController();
            FakeHttpContext.Attach(controller, TestData.AddUser(TestData.Manager, "secret123", departmentId).EMAIL);
            return new ManagerMilestones(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        /// <summary>
        /// Twelve hex digits of a Guid keep the codes apart in the shared database, so a search by
        /// code finds only this deadline.
        /// </summary>
        private static DeadlineModels NewDeadline(int departmentId, DateTime end)
        {
            return new DeadlineModels { code = "DL-" + Guid.NewGuid().ToString("N").Substring(0, 12), description = "Final report", departmentID = departmentId, programID = 1, endDate = end };
        }

        private static int Id(ActionResult result)
        {
            // Throws a cast exception if the action didn't redirect, which fails the test at the
            // step that went wrong.
            return (int)((RedirectToRouteResult)result).RouteValues["id"];
        }

        private static DeadlineDetailModel Milestone(int deadlineId, string description, DateTime end)
        {
            return new DeadlineDetailModel { milestone = new MilestoneModel { deadlineID = deadlineId, milestoneDescription = description, endTime = end } };
        }

        [Fact]
        public void TheAdminCreatesSearchesEditsAndDeletesADeadlineWithItsMilestones()
        {
            AdminMilestones admin = NewAdmin();
            DeadlineModels deadline = NewDeadline(1, new DateTime(2099, 6, 30));
            int id = Id(admin.Create(deadline));

            // The deadline ends on 2099-06-30, so a milestone on 2099-03-01 is accepted and one on
            // 2099-07-01 is refused on milestone.endTime.
            Assert.IsType<RedirectToRouteResult>(admin.CreateMilstone(Milestone(id, "Requirements", new DateTime(2099, 3, 1))));
            var beyond = (ViewResult)admin.CreateMilstone(Milestone(id, "Too late", new DateTime(2099, 7, 1)));
            Assert.False(beyond.ViewData.ModelState.IsValidField("milestone.endTime"));
            // MVC gives each request its own controller, so the next post goes to a fresh one;
            // otherwise the refused post's errors would stay in this controller's ModelState. A
            // blank description must be refused.
            var blank = (ViewResult)NewAdmin().CreateMilstone(Milestone(id, " ", new DateTime(2099, 4, 1)));
            Assert.False(blank.ViewData.ModelState.IsValidField("milestone.milestoneDescription"));

            // The search also filters on program text: "Bach" must find the deadline by its code,
            // and "Master" must not.
            var found = (SearchDeadlineModels)((ViewResult)admin.SeachingDeadline(new SearchDeadlineModels { searchCode = deadline.code, searchProgram = "Bach" })).Model;
            Assert.Equal(id, found.list.Single().deadlineId);
            Assert.Empty(((SearchDeadlineModels)((ViewResult)admin.SeachingDeadline(new SearchDeadlineModels { searchCode = deadline.code, searchProgram = "Master" })).Model).list);

            DeadlineModels edit = (DeadlineModels)((ViewResult)admin.EditDeadline(id)).Model;
            // 2099-02-01 is before the milestone on 2099-03-01, so this edit is refused on
            // endDate; moving the end to 2099-08-31 is accepted.
            edit.endDate = new DateTime(2099, 2, 1);
            var beforeMilestone = (ViewResult)NewAdmin().EditDeadline(edit);
            Assert.False(beforeMilestone.ViewData.ModelState.IsValidField("endDate"));
            edit.endDate = new DateTime(2099, 8, 31);
            edit.description = "Final report, edited";
            Assert.IsType<RedirectToRouteResult>(NewAdmin().EditDeadline(edit));

            var detail = (DeadlineDetailModel)((ViewResult)admin.DeadlineDetailFull(id)).Model;
            Assert.Equal("Final report, edited", detail.deadline.description);
            MilestoneModel milestone = detail.listMilestone.Single();
            // Against the new end of 2099-08-31, a milestone on 2099-09-01 is refused and one on
            // 2099-08-01 is stored, as the edit form then shows.
            milestone.endTime = new DateTime(2099, 9, 1);
            Assert.False(((ViewResult)admin.EditMilestone(milestone)).ViewData.ModelState.IsValid);
            milestone.endTime = new DateTime(2099, 8, 1);
            Assert.IsType<RedirectToRouteResult>(NewAdmin().EditMilestone(milestone));
            Assert.Equal(new DateTime(2099, 8, 1), ((MilestoneModel)((ViewResult)admin.EditMilestone(milestone.milestoneID)).Model).endTime);
            Assert.IsType<RedirectToRouteResult>(admin.DeleteMilestone(milestone.milestoneID));
            Assert.Empty(((DeadlineDetailModel)((ViewResult)admin.DeadlineDetailFull(id)).Model).listMilestone);

            // With a milestone but no project, the deadline can still be deleted, and its detail
            // page is then not found.
            Assert.IsType<RedirectToRouteResult>(NewAdmin().CreateMilstone(Milestone(id, "Demo", new DateTime(2099, 5, 1))));
            Assert.Equal("Index", ((RedirectToRouteResult)admin.DeleteDeadline(id)).RouteValues["action"]);
            Assert.IsType<HttpNotFoundResult>(admin.DeadlineDetailFull(id));
        }

        [Fact]
        public void ReminderDaysAreAddedChangedAndDeletedAndArePositiveWholeNumbers()
        {
            AdminMilestones admin = NewAdmin();
            int deadlineId = Id(admin.Create(NewDeadline(1, new DateTime(2099, 6, 30))));

            // Zero days is refused; seven is stored and shows in the list partial for this
            // deadline.
            Assert.False(((ViewResult)admin.AddSetDay(new SetDayEmailModel { deadlineId = deadlineId, numberofDay = 0 })).ViewData.ModelState.IsValid);
            Assert.IsType<RedirectToRouteResult>(NewAdmin().AddSetDay(new SetDayEmailModel { deadlineId = deadlineId, numberofDay = 7 }));
            SelectDayEmail row = ((IEnumerable<SelectDayEmail>)((PartialViewResult)admin.ListsetDayProject()).Model).Single(s => s.deadlineId == deadlineId);
            Assert.Equal(7, row.daysend);

            var edit = (EditSetdaySentMail)((ViewResult)admin.EditSetDay(row.setdayId)).Model;
            // The edit model holds the days as text, so "1.5" is refused on daysend as not a whole
            // number, and "14" is accepted.
            edit.daysend = "1.5";
            Assert.False(((ViewResult)admin.EditSetDay(edit)).ViewData.ModelState.IsValidField("daysend"));
            edit.daysend = "14";
            Assert.IsType<RedirectToRouteResult>(NewAdmin().EditSetDay(edit));
            // The int? overload shows the row to confirm, and the int overload deletes it.
            Assert.Equal(14, ((SelectDayEmail)((ViewResult)admin.Delete((int?)row.setdayId)).Model).daysend);

            Assert.IsType<RedirectToRouteResult>(admin.Delete(row.setdayId));
            Assert.DoesNotContain((IEnumerable<SelectDayEmail>)((PartialViewResult)admin.ListsetDayProject()).Model, s => s.setdayId == row.setdayId);
        }

        [Fact]
        public void ADeadlineThatAProjectUsesStaysAndItsStudentAndMentorSeeTheNextMilestone()
        {
            AdminMilestones admin = NewAdmin();
            // The dates are relative to today, so the milestone ten days back is past whenever the
            // test runs. The milestones are added out of date order, so the next one, 20 days
            // ahead, is neither the last one added nor the latest.
            int deadlineId = Id(admin.Create(NewDeadline(1, DateTime.Today.AddDays(90))));
            admin.CreateMilstone(Milestone(deadlineId, "Past", DateTime.Today.AddDays(-10)));
            admin.CreateMilstone(Milestone(deadlineId, "Later", DateTime.Today.AddDays(40)));
            admin.CreateMilstone(Milestone(deadlineId, "Next", DateTime.Today.AddDays(20)));
            USER student = TestData.AddUser(TestData.Student), mentor = TestData.AddUser(TestData.Faculty);
            using (var ctx = new SPMDataClassDataContext())
            {
                // STATUS_ID 2 must show as "In progress". The student is the team leader. The
                // mentor under test is in the second mentor slot, and another Faculty user takes
                // the first.
                int projectId = ctx.InsertWithInt32Identity(new PROJECT { PROJECT_NAME = "Tracker", TYPE_ID = 1, DEADLINE_ID = deadlineId, STATUS_ID = 2, USER_ID = student.USER_ID });
                ctx.Insert(new TEAM_ROLE { PROJECT_ID = projectId, USER_ID = student.USER_ID, IS_LEADER = true });
                ctx.Insert(new MENTOR { PROJECT_ID = projectId, MENTOR_ONE = TestData.AddUser(TestData.Faculty).USER_ID, MENTOR_TWO = mentor.USER_ID });
            }

            var studentController = new SPM.Web.Areas.Student.Controllers.MilestoneController();
            FakeHttpContext.Attach(studentController, student.EMAIL);
            var studentPage = new SPM.Web.Areas.Student.Controllers.MilestoneController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(studentController));
            var facultyController = new SPM.Web.Areas.Faculty.Controllers.MilestoneController();
            FakeHttpContext.Attach(facultyController, mentor.EMAIL);
            var facultyPage = new SPM.Web.Areas.Faculty.Controllers.MilestoneController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(facultyController));

            // Both pages must pick "Next", the earliest milestone that isn't past.
            MilestoneForStudent mine = ((IEnumerable<MilestoneForStudent>)((ViewResult)studentPage.Index()).Model).Single();
            Assert.Equal("Tracker", mine.projectName);
            Assert.Equal("In progress", mine.status);
            Assert.Equal("Next", mine.nextMilestoneDescription);
            Assert.Equal(DateTime.Today.AddDays(20), mine.nextMilestone);
            Assert.Equal("Next", ((IEnumerable<MilestoneForStudent>)((ViewResult)facultyPage.Index()).Model).Single().nextMilestoneDescription);

            // One project uses the deadline, so ConfirmDelete reports a count of 1, and
            // DeleteDeadline sends the user back to the detail page, which still shows.
            Assert.Equal(1, ((ViewResult)admin.ConfirmDelete(deadlineId)).ViewData["ProjectCount"]);
            var refused = (RedirectToRouteResult)admin.DeleteDeadline(deadlineId);
            Assert.Equal("DeadlineDetailFull", refused.RouteValues["action"]);
            Assert.IsType<ViewResult>(admin.DeadlineDetailFull(deadlineId));
        }

        [Fact]
        public void TheManagerWorksOnlyOnTheDeadlinesOfTheirDepartment()
        {
            // An Admin makes the other deadline in department 1; the manager belongs to department
            // 2.
            int otherId = Id(NewAdmin().Create(NewDeadline(1, new DateTime(2099, 6, 30))));
            ManagerMilestones manager = NewManager(2);

            // Creating a deadline for another department is refused on departmentID.
            Assert.False(((ViewResult)manager.Create(NewDeadline(1, new DateTime(2099, 6, 30)))).ViewData.ModelState.IsValidField("departmentID"));
            int ownId = Id(NewManager(2).Create(NewDeadline(2, new DateTime(2099, 6, 30))));
            List<SearchDeadline> list = ((SearchDeadlineModels)((ViewResult)manager.Index()).Model).list;
            Assert.Contains(list, d => d.deadlineId == ownId);
            Assert.DoesNotContain(list, d => d.deadlineId == otherId);

            // Another department's deadline reads as not found for the detail page, new milestones
            // and deletion. A reminder day for it is refused on deadlineId, while one for the
            // manager's own deadline is accepted.
            Assert.IsType<HttpNotFoundResult>(manager.DeadlineDetailFull(otherId));
            Assert.IsType<HttpNotFoundResult>(manager.CreateMilstone(Milestone(otherId, "Sneaky", new DateTime(2099, 1, 1))));
            Assert.IsType<HttpNotFoundResult>(manager.DeleteDeadline(otherId));
            Assert.False(((ViewResult)manager.AddSetDay(new SetDayEmailModel { deadlineId = otherId, numberofDay = 3 })).ViewData.ModelState.IsValidField("deadlineId"));
            Assert.IsType<RedirectToRouteResult>(NewManager(2).AddSetDay(new SetDayEmailModel { deadlineId = ownId, numberofDay = 3 }));
        }
    }
}
