/*
 * Tests the Manager area's SetMentorController against the test database. NewSetup creates a new
 * department with a manager, a student leader and one leader-only project, plus two faculty
 * members in department 1. Tests build several setups and call the controller as one manager,
 * checking the setting, listing and deleting of mentor rows. They also check that a project in
 * another department, a student as mentor, or the same person in both slots is refused. MentorRow
 * reads the MENTOR row straight from the database, so each check sees what the controller saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using LinqToDB;
using SPM.Entities;
using SPM.Web.Areas.Manager.Controllers;
using SPM.Web.Areas.Manager.Models;
using SPM.Web.Tests.Helpers;
using Xunit;

namespace SPM.Web.Tests
{
    /// <summary>
    /// The Manager sets and removes the mentors of their department's projects.
    /// </summary>
    public class MentorTests
    {
        /// <summary>
        /// A new department with its manager, two faculty members and a project led by a student.
        /// </summary>
        private class Setup
        {
            /// <summary>
            /// Department and Project hold identity values, not entities.
            /// </summary>
            public int Department, Project;
            public USER Manager, Faculty1, Faculty2, Leader;
        }

        private static Setup NewSetup()
        {
            var s = new Setup();
            using (var ctx = new SPMDataClassDataContext())
            {
                // A new department per setup keeps department-scoped lists, such as the project
                // drop-down, limited to this setup's projects.
                s.Department = ctx.InsertWithInt32Identity(new DEPARTMENT { DEPARTMENT_NAME = "Dept " + Guid.NewGuid().ToString("N") });
            }
            // The manager and the leader belong to the new department, but both faculty members
            // stay in department 1. SetMentor is therefore expected to accept mentors from outside
            // the project's department.
            s.Manager = TestData.AddUser(TestData.Manager, "secret123", s.Department);
            s.Faculty1 = TestData.AddUser(TestData.Faculty);
            s.Faculty2 = TestData.AddUser(TestData.Faculty);
            s.Leader = TestData.AddUser(TestData.Student, "secret123", s.Department);
            s.Project = AddProject(s.Department, s.Leader.USER_ID);
            return s;
        }

        private static int AddProject(int department, int leaderId)
        {
            using (var ctx = new SPMDataClassDataContext())
            {
                int deadline = ctx.InsertWithInt32Identity(new DEADLINE { CODE = "M" + Guid.NewGuid().ToString("N").Substring(0, 8), DEPARTMENT_ID = department, PROGRAM_ID = 1, END_DATE = new DateTime(2099, 1, 1) });
                // The leader is recorded both as the project's USER_ID and as the leader TEAM_ROLE
                // row, and no MENTOR row is made.
                int project = ctx.InsertWithInt32Identity(new PROJECT { PROJECT_NAME = "Project " + Guid.NewGuid().ToString("N"), TYPE_ID = 1, DEADLINE_ID = deadline, STATUS_ID = 1, USER_ID = leaderId, PUBLISH_STATUS = 0 });
                ctx.Insert(new TEAM_ROLE { PROJECT_ID = project, USER_ID = leaderId, IS_LEADER = true });
                return project;
            }
        }

        private static SetMentorController_Accessor NewController(string email)
        {
            var controller = new SetMentorController();
            FakeHttpContext.Attach(controller, email);
            return new SetMentorController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        /// <summary>
        /// FirstOrDefault answers null when the project has no mentor row, which the tests use to
        /// check that nothing was written or that the row was deleted.
        /// </summary>
        private static MENTOR MentorRow(int project)
        {
            using (var ctx = new SPMDataClassDataContext())
            {
                return ctx.MENTORs.FirstOrDefault(m => m.PROJECT_ID == project);
            }
        }

        [Fact]
        public void SetTwoMentorsListsThemAndDeleteRemovesThem()
        {
            Setup s = NewSetup();
            SetMentorController_Accessor accessor = NewController(s.Manager.EMAIL);

            // Setting both mentors redirects to the list and writes them as MENTOR_ONE and
            // MENTOR_TWO of one row.
            var set = (RedirectToRouteResult)accessor.SetMentor(new SetMentorModels { projectID = s.Project, mentorOneID = s.Faculty1.USER_ID, mentorTwoID = s.Faculty2.USER_ID });
            Assert.Equal("ListMentor", set.RouteValues["action"]);
            MENTOR row = MentorRow(s.Project);
            Assert.Equal(s.Faculty1.USER_ID, row.MENTOR_ONE);
            Assert.Equal(s.Faculty2.USER_ID, row.MENTOR_TWO);

            var list = (ViewModelSetMentor)((ViewResult)NewController(s.Manager.EMAIL).ListMentor()).Model;
            // Assert.Single checks that the manager's list holds only the project of this
            // department.
            ListMentorModels item = Assert.Single(list.listMentor);
            Assert.Equal(s.Leader.USER_ID, item.leaderId);
            Assert.Equal(s.Faculty1.FULLNAME, item.mentorOneName);
            Assert.Equal(s.Faculty2.USER_ID, item.mentorTwoId);

            // The argument type picks the overload: with int? the action shows the confirmation
            // page for the project.
            var confirm = (ViewResult)NewController(s.Manager.EMAIL).DeleteSetMentor((int?)s.Project);
            Assert.Equal(s.Project, ((DeleteMentorManager)confirm.Model).pid);
            // The overload taking a string deletes the row, so the MentorRow check after it
            // expects null.
            Assert.IsType<RedirectToRouteResult>(NewController(s.Manager.EMAIL).DeleteSetMentor(s.Project, "delete"));
            Assert.Null(MentorRow(s.Project));
            // With the row gone, the confirmation action redirects instead of showing a page.
            Assert.IsType<RedirectToRouteResult>(NewController(s.Manager.EMAIL).DeleteSetMentor((int?)s.Project));
        }

        [Fact]
        public void SetMentorRefusesTheSamePersonTwiceAStudentAndAnotherDepartmentsProject()
        {
            Setup s = NewSetup();
            Setup other = NewSetup();

            // The same member in both slots is refused, with the error keyed on "mentorTwoID".
            var same = (ViewResult)NewController(s.Manager.EMAIL).SetMentor(new SetMentorModels { projectID = s.Project, mentorOneID = s.Faculty1.USER_ID, mentorTwoID = s.Faculty1.USER_ID });
            Assert.True(same.ViewData.ModelState.ContainsKey("mentorTwoID"));
            // The student leader cannot be a mentor, and the error is keyed on "mentorOneID".
            var student = (ViewResult)NewController(s.Manager.EMAIL).SetMentor(new SetMentorModels { projectID = s.Project, mentorOneID = s.Leader.USER_ID });
            Assert.True(student.ViewData.ModelState.ContainsKey("mentorOneID"));
            // A project of another manager's department is refused on "projectID" and the form is
            // re-rendered as the "SetMentorCustom" view.
            var elsewhere = (ViewResult)NewController(s.Manager.EMAIL).SetMentor(new SetMentorModels { projectID = other.Project, mentorOneID = s.Faculty1.USER_ID });
            Assert.True(elsewhere.ViewData.ModelState.ContainsKey("projectID"));
            Assert.Equal("SetMentorCustom", elsewhere.ViewName);
            // None of the refused attempts wrote a mentor row in either department.
            Assert.Null(MentorRow(s.Project));
            Assert.Null(MentorRow(other.Project));

            // With only the first mentor given, the row is saved with MENTOR_TWO null.
            NewController(s.Manager.EMAIL).SetMentor(new SetMentorModels { projectID = s.Project, mentorOneID = s.Faculty1.USER_ID });
            Assert.Null(MentorRow(s.Project).MENTOR_TWO);
        }

        [Fact]
        public void TheJsonAnswersFillTheDropDowns()
        {
            Setup s = NewSetup();
            int mentored = AddProject(s.Department, s.Leader.USER_ID);
            // This second project gets a mentor, so the project drop-down below must offer only
            // the still unmentored s.Project.
            NewController(s.Manager.EMAIL).SetMentor(new SetMentorModels { projectID = mentored, mentorOneID = s.Faculty1.USER_ID });
            Setup other = NewSetup();
            SetMentorController_Accessor accessor = NewController(s.Manager.EMAIL);

            // The other setup's project is left out because it belongs to another department.
            var projects = (List<SelectListItem>)accessor.ReGetProject().Data;
            Assert.Equal(s.Project.ToString(), Assert.Single(projects).Value);

            var leader = (SetMentorModels)accessor.GetLeaderOwnThisProject(s.Project).Data;
            Assert.Equal(s.Leader.USER_ID, leader.leaderID);
            Assert.Equal(s.Leader.FULLNAME, leader.leaderName);
            // For another department's project the answer is a model with leaderID 0, not an
            // error.
            Assert.Equal(0, ((SetMentorModels)accessor.GetLeaderOwnThisProject(other.Project).Data).leaderID);

            var faculties = ((List<SelectListItem>)accessor.ReGetMentorOne().Data).Select(x => x.Value).ToList();
            Assert.Contains(s.Faculty1.USER_ID.ToString(), faculties);
            Assert.Contains(s.Faculty2.USER_ID.ToString(), faculties);
            // The mentor drop-down holds faculty members, not the student leader.
            Assert.DoesNotContain(s.Leader.USER_ID.ToString(), faculties);

            // Candidates for the second mentor leave out the member already chosen as the first.
            var second = ((List<SelectListItem>)accessor.GetMentorOne(s.Faculty1.USER_ID).Data).Select(x => x.Value).ToList();
            Assert.DoesNotContain(s.Faculty1.USER_ID.ToString(), second);
            Assert.Contains(s.Faculty2.USER_ID.ToString(), second);
        }
    }
}
