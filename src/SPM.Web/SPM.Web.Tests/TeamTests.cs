/*
 * Checks how the Admin and Manager project controllers build teams, change leaders, move members
 * and grant faculty comment rights. Both controllers are reached through accessors made fresh for
 * every call. The admin and manager accounts are created once per test run, lazily, and shared by
 * all tests. Students, faculty and projects are new in each test. Helpers insert projects straight
 * into the tables, and Team reads the TEAM_ROLE rows back as a map, so a test can compare a whole
 * team in one assertion. The manager belongs to department 2, and the last test puts projects in
 * departments 2 and 3 to check that the manager only sees their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using LinqToDB;
using SPM.Entities;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.Manager.Models;
using SPM.Web.Tests.Helpers;
using Xunit;
using AdminProject = SPM.Web.Areas.Admin.Controllers.ProjectController;
using AdminProjectAccessor = SPM.Web.Areas.Admin.Controllers.ProjectController_Accessor;
using ManagerProject = SPM.Web.Areas.Manager.Controllers.ProjectController;
using ManagerProjectAccessor = SPM.Web.Areas.Manager.Controllers.ProjectController_Accessor;

namespace SPM.Web.Tests
{
    /// <summary>
    /// The Admin and the Manager set the project teams and who may comment.
    /// </summary>
    public class TeamTests
    {
        /// <summary>
        /// The first Value access inserts the user. Being static, one admin and one manager serve
        /// every test in the run.
        /// </summary>
        private static readonly Lazy<string> AdminEmail = new Lazy<string>(() => TestData.AddUser(TestData.Admin).EMAIL);
        /// <summary>
        /// The manager is created in department 2, which the manager test's own projects use.
        /// </summary>
        private static readonly Lazy<string> ManagerEmail = new Lazy<string>(() => TestData.AddUser(TestData.Manager, "secret123", 2).EMAIL);

        /// <summary>
        /// A new controller for each call, as each request has (ModelState is the request's).
        /// </summary>
        private static AdminProjectAccessor Admin()
        {
            var controller = new AdminProject();
            FakeHttpContext.Attach(controller, AdminEmail.Value);
            return new AdminProjectAccessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        private static ManagerProjectAccessor Manager()
        {
            var controller = new ManagerProject();
            FakeHttpContext.Attach(controller, ManagerEmail.Value);
            return new ManagerProjectAccessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        /// <summary>
        /// A user of the role with a name of its own; answers the id.
        /// </summary>
        private static int AddUser(int roleId, int departmentId = 1)
        {
            // FULLNAME is set to "Name " + email, which is unique and predictable; the team list
            // test compares against exactly this text.
            USER user = TestData.AddUser(roleId, "secret123", departmentId);
            using (var ctx = new SPMDataClassDataContext())
            {
                ctx.USERs.Where(u => u.USER_ID == user.USER_ID).Set(u => u.FULLNAME, "Name " + user.EMAIL).Update();
            }
            return user.USER_ID;
        }

        private static int AddProject(int departmentId = 1)
        {
            using (var ctx = new SPMDataClassDataContext())
            {
                // Only the deadline is given the department, and the project points at it through
                // DEADLINE_ID.
                int deadline = ctx.InsertWithInt32Identity(new DEADLINE { CODE = "D" + Guid.NewGuid().ToString("N").Substring(0, 8), DEPARTMENT_ID = departmentId, PROGRAM_ID = 1 });
                return ctx.InsertWithInt32Identity(new PROJECT { PROJECT_NAME = "P" + Guid.NewGuid().ToString("N"), TYPE_ID = 1, DEADLINE_ID = deadline, STATUS_ID = 1, PUBLISH_STATUS = 0 });
            }
        }

        /// <summary>
        /// The project's team: user id to "is leader".
        /// </summary>
        private static Dictionary<int, bool> Team(int projectId)
        {
            using (var ctx = new SPMDataClassDataContext())
            {
                // ToDictionary throws on a duplicate USER_ID, so a user stored twice in one team
                // fails the test.
                return ctx.TEAM_ROLEs.Where(t => t.PROJECT_ID == projectId).ToDictionary(t => t.USER_ID, t => t.IS_LEADER);
            }
        }

        private static List<int> Ids(JsonResult json)
        {
            // Each JSON action's Data must be SelectListItems whose Value is an integer id; any
            // other shape throws here.
            return ((IEnumerable<SelectListItem>)json.Data).Select(i => int.Parse(i.Value)).ToList();
        }

        private static int[] NewTeam(int projectId, int members)
        {
            // members + 1 students are made: ids[0] leads and the rest join. For example, members
            // = 2 gives three ids.
            int[] ids = Enumerable.Range(0, members + 1).Select(i => AddUser(TestData.Student)).ToArray();
            Admin().SetLeadAndMember(new SetLeadAndMember { pId = projectId, lId = ids[0], SelectedItemId = ids.Skip(1).ToList() });
            return ids;
        }

        [Fact]
        public void TheAdminSetsALeaderAndMembersAndTheListShowsTheTeam()
        {
            int project = AddProject();
            int[] s = Enumerable.Range(0, 3).Select(i => AddUser(TestData.Student)).ToArray();

            // The leader and the members are set in one post; the result redirects to the team
            // list.
            var result = (RedirectToRouteResult)Admin().SetLeadAndMember(new SetLeadAndMember { pId = project, lId = s[0], SelectedItemId = new[] { s[1], s[2] } });

            Assert.Equal("IndexListTeamMembers", result.RouteValues["action"]);
            // xUnit compares the dictionaries by content, so the whole team, with the leader
            // flags, must match exactly.
            Assert.Equal(new Dictionary<int, bool> { { s[0], true }, { s[1], false }, { s[2], false } }, Team(project));
            var row = ((IEnumerable<TeamMembersModel>)((PartialViewResult)Admin().ListTeamMembers()).Model).Single(t => t.projectID == project);
            // The list shows the leader by FULLNAME, which AddUser set to "Name " + email.
            Assert.Equal("Name " + Admin().userManagement.GetUserById(s[0]).EMAIL, row.lead);
            Assert.Contains(Admin().userManagement.GetUserById(s[2]).FULLNAME, row.teamMembers);
        }

        [Fact]
        public void AStudentInATeamIsRefusedAndATeamKeepsOneLeader()
        {
            int project = AddProject(), other = AddProject();
            int[] team = NewTeam(project, 1);
            int free = AddUser(TestData.Student), faculty = AddUser(TestData.Faculty);

            // A plain member of one team may not lead another; the error is keyed "lId".
            var taken = (ViewResult)Admin().SetLeadAndMember(new SetLeadAndMember { pId = other, lId = team[1] });
            Assert.Contains("already in a team", taken.ViewData.ModelState["lId"].Errors[0].ErrorMessage);
            // A team's leader may not be added as a member elsewhere.
            var takenMember = (ViewResult)Admin().SetLeadAndMember(new SetLeadAndMember { pId = other, lId = free, SelectedItemId = new[] { team[0] } });
            Assert.False(takenMember.ViewData.ModelState.IsValid);
            var notStudent = (ViewResult)Admin().SetLeadAndMember(new SetLeadAndMember { pId = other, lId = faculty });
            Assert.False(notStudent.ViewData.ModelState.IsValid);
            // A project that already has a leader refuses a different one.
            var secondLeader = (ViewResult)Admin().SetLeadAndMember(new SetLeadAndMember { pId = project, lId = free });
            Assert.False(secondLeader.ViewData.ModelState.IsValid);
            // None of the refused posts wrote rows for the other project.
            Assert.Empty(Team(other));

            // Posting the current leader again with a new member adds that member: the team grows
            // to three with still one leader.
            Admin().SetLeadAndMember(new SetLeadAndMember { pId = project, lId = team[0], SelectedItemId = new[] { free } });
            Assert.Equal(3, Team(project).Count);
            Assert.Single(Team(project), m => m.Value);
        }

        [Fact]
        public void TheAdminChangesTheLeaderToAnotherMember()
        {
            int project = AddProject();
            int[] team = NewTeam(project, 1);

            // The GET page preloads the current leader into lId.
            var page = (ViewResult)Admin().ChangeLeader(project);
            Assert.Equal(team[0], ((ChangeLeader)page.Model).lId);

            // A student outside the team cannot be made leader.
            var outsider = (ViewResult)Admin().ChangeLeader(new ChangeLeader { mId = AddUser(TestData.Student) }, project);
            Assert.False(outsider.ViewData.ModelState.IsValid);

            Assert.IsType<RedirectToRouteResult>(Admin().ChangeLeader(new ChangeLeader { mId = team[1] }, project));
            // The old leader stays in the team as a plain member.
            Assert.Equal(new Dictionary<int, bool> { { team[0], false }, { team[1], true } }, Team(project));
        }

        [Fact]
        public void TheAdminMovesAMemberOrSwapsTwoButNotALeader()
        {
            int a = AddProject(), b = AddProject();
            int[] teamA = NewTeam(a, 2), teamB = NewTeam(b, 1);
            int c, d;
            using (var ctx = new SPMDataClassDataContext())
            {
                // Both movers also lead a project of their own, as after the Student area's Create.
                var projects = new SPM.DAOs.Manager.ProjectManagement(ctx);
                int deadline = ctx.PROJECTs.First(p => p.PROJECT_ID == a).DEADLINE_ID;
                // AddProjectWithLeader makes each mover lead a project of its own, so the moves
                // can be checked to leave those leaderships alone.
                c = projects.AddProjectWithLeader(new PROJECT { PROJECT_NAME = "C" + a, TYPE_ID = 1, DEADLINE_ID = deadline, STATUS_ID = 1 }, teamA[1]);
                d = projects.AddProjectWithLeader(new PROJECT { PROJECT_NAME = "D" + b, TYPE_ID = 1, DEADLINE_ID = deadline, STATUS_ID = 1 }, teamB[1]);
            }

            // lead1 and lead2 carry project ids as strings despite their names. Moving the team's
            // leader is refused.
            var leader = (ViewResult)Admin().ChangeMemberOtherTeam(new ChangeMembers { lead1 = a.ToString(), lead2 = b.ToString(), memberChange1 = teamA[0].ToString() });
            Assert.False(leader.ViewData.ModelState.IsValid);
            // A member who is not in the first project's team is refused.
            var notInTeam = (ViewResult)Admin().ChangeMemberOtherTeam(new ChangeMembers { lead1 = a.ToString(), lead2 = b.ToString(), memberChange1 = teamB[1].ToString() });
            Assert.False(notInTeam.ViewData.ModelState.IsValid);

            Assert.IsType<RedirectToRouteResult>(Admin().ChangeMemberOtherTeam(new ChangeMembers { lead1 = a.ToString(), lead2 = b.ToString(), memberChange1 = teamA[1].ToString() }));
            // A single move drops teamA[1] from a and adds it to b as a plain member.
            Assert.False(Team(b)[teamA[1]]);
            Assert.False(Team(a).ContainsKey(teamA[1]));

            // Both memberChange fields set swaps teamA[2] with teamB[1]. Team a ends as {teamA[0],
            // teamB[1]}, and team b as {teamB[0], teamA[1], teamA[2]}.
            Admin().ChangeMemberOtherTeam(new ChangeMembers { lead1 = a.ToString(), lead2 = b.ToString(), memberChange1 = teamA[2].ToString(), memberChange2 = teamB[1].ToString() });
            Assert.Equal(new[] { teamA[0], teamB[1] }, Team(a).Keys.OrderBy(k => k));
            Assert.Equal(3, Team(b).Count);
            // The moves did not touch the movers' leadership of c and d.
            Assert.True(Team(c)[teamA[1]]);
            Assert.True(Team(d)[teamB[1]]);
        }

        [Fact]
        public void TheAdminRemovesAMemberAfterTheConfirmPage()
        {
            int project = AddProject();
            int[] team = NewTeam(project, 1);
            int teamRoleId;
            using (var ctx = new SPMDataClassDataContext())
            {
                teamRoleId = ctx.TEAM_ROLEs.Single(t => t.USER_ID == team[1]).TEAM_ROLE_ID;
            }

            // The (int?) cast selects the GET overload, which only shows the TEAM_ROLE to confirm;
            // a null id redirects.
            Assert.Equal(team[1], ((TEAM_ROLE)((ViewResult)Admin().DeleteMembers((int?)teamRoleId)).Model).USER_ID);
            Assert.IsType<RedirectToRouteResult>(Admin().DeleteMembers((int?)null));

            // The plain int overload performs the removal, leaving only the leader.
            Admin().DeleteMembers(teamRoleId);
            Assert.Equal(new[] { team[0] }, Team(project).Keys);
        }

        [Fact]
        public void TheJsonActionsAnswerTheTeamsProjectsAndFreeStudents()
        {
            int a = AddProject(), b = AddProject();
            int[] team = NewTeam(a, 2);
            int free = AddUser(TestData.Student), other = AddUser(TestData.Student);

            // Members come back without the leader, who is answered by GetLeaderOwnThisProject.
            Assert.Equal(new[] { team[1], team[2] }, Ids(Admin().GetMembersByProjectID(a)).OrderBy(i => i));
            Assert.Equal(new[] { team[0] }, Ids(Admin().GetLeaderOwnThisProject(a)));
            // A project with no team answers an empty list.
            Assert.Empty(Ids(Admin().GetLeaderOwnThisProject(b)));
            List<int> projects = Ids(Admin().GetProjectsNotProjectA(a));
            Assert.Contains(b, projects);
            Assert.DoesNotContain(a, projects);
            // The offered students exclude the given student and anyone already in a team.
            List<int> students = Ids(Admin().GetStudentsIsNotLead(free));
            Assert.Contains(other, students);
            Assert.DoesNotContain(free, students);
            Assert.DoesNotContain(team[1], students);
        }

        [Fact]
        public void TheAdminAllowsFacultyToCommentAndWithdrawsOne()
        {
            int project = AddProject();
            int f1 = AddUser(TestData.Faculty), f2 = AddUser(TestData.Faculty), f3 = AddUser(TestData.Faculty);

            // A post with no faculty selected is refused.
            var blank = (ViewResult)Admin().SetPermissionComment(new SetRoleCommentModel { projectName = project });
            Assert.False(blank.ViewData.ModelState.IsValid);
            Assert.IsType<RedirectToRouteResult>(Admin().SetPermissionComment(new SetRoleCommentModel { projectName = project, SelectedItemId = new[] { f1, f2 } }));
            // Granting a faculty member who already has permission is refused.
            var again = (ViewResult)Admin().SetPermissionComment(new SetRoleCommentModel { projectName = project, SelectedItemId = new[] { f1 } });
            Assert.False(again.ViewData.ModelState.IsValid);

            List<int> notYet = Ids(Admin().GetFacultyNotExistFromProject(project));
            Assert.Contains(f3, notYet);
            Assert.DoesNotContain(f1, notYet);
            var row = ((IEnumerable<PermissionCommentModel>)((PartialViewResult)Admin().ListPermissionComment()).Model).Single(p => p.projectID == project);
            Assert.Contains(Admin().userManagement.GetUserById(f2).FULLNAME, row.nameFaculty);

            // The GET delete page lists both permission rows of the project.
            Assert.Equal(2, ((IEnumerable<PERMISSION_COMMENT>)((ViewResult)Admin().DeletePermission((int?)project)).Model).Count());
            // The POST takes the user id as a string and removes only that faculty member's row.
            Admin().DeletePermission(project, f1.ToString());
            using (var ctx = new SPMDataClassDataContext())
            {
                Assert.Equal(new[] { f2 }, ctx.PERMISSION_COMMENTs.Where(c => c.PROJECT_ID == project).Select(c => c.USER_ID).ToArray());
            }
        }

        [Fact]
        public void TheManagerWorksOnTheProjectsOfTheirDepartmentOnly()
        {
            // "mine" is in the manager's department 2; "another" is in department 3.
            int mine = AddProject(2), another = AddProject(3);
            int leader = AddUser(TestData.Student, 2), member = AddUser(TestData.Student, 2), faculty = AddUser(TestData.Faculty, 2);
            int otherStudent = AddUser(TestData.Student, 3);
            using (var ctx = new SPMDataClassDataContext())
            {
                // "another" is given a leader so that its absence from the manager's team list
                // comes from department scoping, not from having no team.
                ctx.Insert(new TEAM_ROLE { PROJECT_ID = another, USER_ID = AddUser(TestData.Student, 3), IS_LEADER = true });
            }

            Assert.IsType<RedirectToRouteResult>(Manager().SetLeadAndMember(new SetLeadAndMemberManager { pId = mine, lId = leader, SelectedItemId = new[] { member } }));
            // The manager's ChangeLeader makes the member the leader, as the Admin one does.
            Assert.IsType<RedirectToRouteResult>(Manager().ChangeLeader(new ChangeLeaderManager { mId = member }, mine));
            Assert.True(Team(mine)[member]);
            Assert.IsType<RedirectToRouteResult>(Manager().SetPermissionComment(new SetRoleCommentManagerModel { projectName = mine, SelectedItemId = new[] { faculty } }));

            // A project of another department is refused even with a free student of that
            // department.
            var elsewhere = (ViewResult)Manager().SetLeadAndMember(new SetLeadAndMemberManager { pId = another, lId = AddUser(TestData.Student, 3) });
            Assert.False(elsewhere.ViewData.ModelState.IsValid);
            Assert.DoesNotContain(another, Ids(Manager().GetProjectsNotProjectA(mine)));
            // A student of department 3 is not offered to the manager.
            Assert.DoesNotContain(otherStudent, Ids(Manager().GetStudentsIsNotLead(0)));
            var teams = (IEnumerable<TeamMembersModel>)((PartialViewResult)Manager().ListTeamMembers()).Model;
            Assert.Contains(teams, t => t.projectID == mine);
            Assert.DoesNotContain(teams, t => t.projectID == another);
            var permissions = (IEnumerable<PermissionCommentModel>)((PartialViewResult)Manager().ListPermissionComment()).Model;
            Assert.Contains(permissions, p => p.projectID == mine);
        }
    }
}
