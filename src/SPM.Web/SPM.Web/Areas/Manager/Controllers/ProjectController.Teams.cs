using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SPM.Entities;
using SPM.Web.Areas.Manager.Models;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Manager.Controllers
{
    /// <summary>
    /// The Manager sets the teams of the projects of their department (one leader and members;
    /// a student is in one team at most) and the faculty members who may comment on a project.
    /// </summary>
    public partial class ProjectController
    {
        /// <summary>
        /// The department whose projects these pages cover: the signed-in manager's
        /// (matched with DEADLINE.DEPARTMENT_ID); none when the manager has no department.
        /// </summary>
        private int? TeamDepartmentId()
        {
            USER manager = userManagement.GetUserByEmail(User.Identity.Name);
            return manager == null || manager.DEPARTMENT_ID == null ? 0 : manager.DEPARTMENT_ID.Value;
        }

        public ActionResult IndexListTeamMembers()
        {
            return View();
        }

        public ActionResult ListTeamMembers()
        {
            List<TeamMembersManagerModel> teams = proManagement.GetTeamRoles(TeamDepartmentId())
                .GroupBy(t => t.PROJECT_ID)
                .Select(g => new TeamMembersManagerModel
                {
                    projectID = g.Key,
                    projectName = g.First().PROJECT.PROJECT_NAME,
                    typeproject = g.First().PROJECT.PROJECT_TYPE.TYPE_NAME,
                    statusProject = g.First().PROJECT.STATUS.STATUS_NAME,
                    lead = string.Join(", ", g.Where(t => t.IS_LEADER).Select(t => t.USER.FULLNAME)),
                    teamMembers = string.Join(", ", g.Where(t => !t.IS_LEADER).Select(t => t.USER.FULLNAME))
                })
                .ToList();
            return PartialView(teams);
        }

        /// <summary>
        /// The members of the project's team but its leader.
        /// </summary>
        public JsonResult GetMembersByProjectID(int id)
        {
            List<SelectListItem> members = new List<SelectListItem>();
            if (proManagement.GetProjectOfDepartment(id, TeamDepartmentId()) != null)
            {
                members = proManagement.GetTeamRolesByProject(id).Where(t => !t.IS_LEADER)
                    .Select(t => new SelectListItem { Value = t.USER_ID.ToString(), Text = t.USER.FULLNAME }).ToList();
            }
            return Json(members, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// The projects but this one.
        /// </summary>
        public JsonResult GetProjectsNotProjectA(int id)
        {
            List<SelectListItem> projects = proManagement.GetProjectsOfDepartment(TeamDepartmentId()).Where(p => p.PROJECT_ID != id)
                .Select(p => new SelectListItem { Value = p.PROJECT_ID.ToString(), Text = p.PROJECT_NAME }).ToList();
            return Json(projects, JsonRequestBehavior.AllowGet);
        }

        public ActionResult ChangeMemberOtherTeam()
        {
            var cm = new ChangeMembersManager();
            TeamFillChangeMembers(cm);
            return View(cm);
        }

        /// <summary>
        /// Moves memberChange1 from the team of lead1 to the team of lead2 and, when given,
        /// memberChange2 from the team of lead2 to the team of lead1.
        /// </summary>
        [HttpPost]
        public ActionResult ChangeMemberOtherTeam(ChangeMembersManager cm)
        {
            int from, to, member1, member2 = 0;
            int.TryParse(cm.lead1, out from);
            int.TryParse(cm.lead2, out to);
            int.TryParse(cm.memberChange1, out member1);
            if (proManagement.GetProjectOfDepartment(from, TeamDepartmentId()) == null)
            {
                ModelState.AddModelError("lead1", "Pick the first team");
            }
            if (to == from || proManagement.GetProjectOfDepartment(to, TeamDepartmentId()) == null)
            {
                ModelState.AddModelError("lead2", "Pick another team");
            }
            TeamCheckMover(member1, from, "memberChange1");
            if (!string.IsNullOrEmpty(cm.memberChange2))
            {
                int.TryParse(cm.memberChange2, out member2);
                TeamCheckMover(member2, to, "memberChange2");
            }
            if (!ModelState.IsValid)
            {
                TeamFillChangeMembers(cm);
                return View(cm);
            }
            proManagement.MoveTeamMember(member1, to);
            if (member2 != 0)
            {
                proManagement.MoveTeamMember(member2, from);
            }
            SetNotification("The member has moved to the other team.", NotificationEnumeration.Success);
            return RedirectToAction("IndexListTeamMembers");
        }

        /// <summary>
        /// The team's page: its leader and members, and the choice of another leader.
        /// </summary>
        public ActionResult ChangeLeader(int id)
        {
            PROJECT project = proManagement.GetProjectOfDepartment(id, TeamDepartmentId());
            if (project == null)
            {
                SetNotification("There is no such project.", NotificationEnumeration.Error);
                return RedirectToAction("IndexListTeamMembers");
            }
            TEAM_ROLE leader = proManagement.GetTeamRolesByProject(id).FirstOrDefault(t => t.IS_LEADER);
            var cl = new ChangeLeaderManager { pId = id, lId = leader == null ? 0 : leader.USER_ID };
            TeamFillChangeLeader(project);
            return View(cl);
        }

        [HttpPost]
        public ActionResult ChangeLeader(ChangeLeaderManager cl, int id)
        {
            PROJECT project = proManagement.GetProjectOfDepartment(id, TeamDepartmentId());
            if (project == null)
            {
                SetNotification("There is no such project.", NotificationEnumeration.Error);
                return RedirectToAction("IndexListTeamMembers");
            }
            TEAM_ROLE member = proManagement.GetTeamRoleByUser(cl.mId);
            if (member == null || member.PROJECT_ID != id)
            {
                ModelState.AddModelError("mId", "Pick the new leader among the team's members");
            }
            else if (member.IS_LEADER)
            {
                ModelState.AddModelError("mId", "This student already leads the team");
            }
            if (!ModelState.IsValid)
            {
                cl.pId = id;
                TeamFillChangeLeader(project);
                return View(cl);
            }
            proManagement.SetTeamLeader(id, cl.mId);
            SetNotification("The team of " + project.PROJECT_NAME + " has a new leader.", NotificationEnumeration.Success);
            return RedirectToAction("IndexListTeamMembers");
        }

        /// <summary>
        /// Stores one membership.
        /// </summary>
        private void Save(TEAM_ROLE tr)
        {
            proManagement.AddTeamRole(tr);
        }

        public ActionResult DeleteMembers(int? id)
        {
            TEAM_ROLE member = TeamMemberInDepartment(id ?? 0);
            if (member == null)
            {
                SetNotification("There is no such member.", NotificationEnumeration.Error);
                return RedirectToAction("IndexListTeamMembers");
            }
            return View(member);
        }

        [HttpPost]
        public ActionResult DeleteMembers(int id)
        {
            TEAM_ROLE member = TeamMemberInDepartment(id);
            if (member == null)
            {
                SetNotification("There is no such member.", NotificationEnumeration.Error);
                return RedirectToAction("IndexListTeamMembers");
            }
            proManagement.DeleteTeamRole(id);
            SetNotification(member.USER.FULLNAME + " has left the team of " + member.PROJECT.PROJECT_NAME + ".", NotificationEnumeration.Success);
            return RedirectToAction("IndexListTeamMembers");
        }

        /// <summary>
        /// The students in no team, but sm (the leader already picked).
        /// </summary>
        public JsonResult GetStudentsIsNotLead(int sm)
        {
            List<SelectListItem> students = userManagement.GetStudentsNotInTeam(sm, TeamDepartmentId())
                .Select(u => new SelectListItem { Value = u.USER_ID.ToString(), Text = u.FULLNAME }).ToList();
            return Json(students, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// The leader of the project's team (none when it has none).
        /// </summary>
        public JsonResult GetLeaderOwnThisProject(int projectId)
        {
            List<SelectListItem> leader = new List<SelectListItem>();
            if (proManagement.GetProjectOfDepartment(projectId, TeamDepartmentId()) != null)
            {
                leader = proManagement.GetTeamRolesByProject(projectId).Where(t => t.IS_LEADER)
                    .Select(t => new SelectListItem { Value = t.USER_ID.ToString(), Text = t.USER.FULLNAME }).ToList();
            }
            return Json(leader, JsonRequestBehavior.AllowGet);
        }

        public ActionResult SetLeadAndMember()
        {
            var leadMember = new SetLeadAndMemberManager();
            TeamFillSetLeadAndMember(leadMember);
            return View(leadMember);
        }

        /// <summary>
        /// Gives the project its leader (unless it has one: then lId must be that leader) and
        /// adds the members; every new one must be a student in no team.
        /// </summary>
        [HttpPost]
        public ActionResult SetLeadAndMember(SetLeadAndMemberManager leadMember)
        {
            PROJECT project = proManagement.GetProjectOfDepartment(leadMember.pId, TeamDepartmentId());
            TEAM_ROLE leader = null;
            List<int> members = (leadMember.SelectedItemId ?? new int[0]).Where(m => m != leadMember.lId).Distinct().ToList();
            if (project == null)
            {
                ModelState.AddModelError("pId", "Pick a project");
            }
            else
            {
                leader = proManagement.GetTeamRolesByProject(project.PROJECT_ID).FirstOrDefault(t => t.IS_LEADER);
                if (leader == null)
                {
                    TeamCheckFreeStudent(leadMember.lId, "lId");
                }
                else if (leader.USER_ID != leadMember.lId)
                {
                    ModelState.AddModelError("lId", leader.USER.FULLNAME + " already leads this team: change the leader on the team's page");
                }
                else if (members.Count == 0)
                {
                    ModelState.AddModelError("SelectedItemId", "Pick the members to add");
                }
                foreach (int member in members)
                {
                    TeamCheckFreeStudent(member, "SelectedItemId");
                }
            }
            if (!ModelState.IsValid)
            {
                TeamFillSetLeadAndMember(leadMember);
                return View(leadMember);
            }
            if (leader == null)
            {
                Save(new TEAM_ROLE { PROJECT_ID = project.PROJECT_ID, USER_ID = leadMember.lId, IS_LEADER = true });
            }
            foreach (int member in members)
            {
                Save(new TEAM_ROLE { PROJECT_ID = project.PROJECT_ID, USER_ID = member, IS_LEADER = false });
            }
            SetNotification("The team of " + project.PROJECT_NAME + " is set.", NotificationEnumeration.Success);
            return RedirectToAction("IndexListTeamMembers");
        }

        /// <summary>
        /// The faculty members not yet allowed to comment on the project sm.
        /// </summary>
        public JsonResult GetFacultyNotExistFromProject(int sm)
        {
            List<SelectListItem> faculty = new List<SelectListItem>();
            if (proManagement.GetProjectOfDepartment(sm, TeamDepartmentId()) != null)
            {
                faculty = userManagement.GetFacultyNotPermitted(sm, TeamDepartmentId())
                    .Select(u => new SelectListItem { Value = u.USER_ID.ToString(), Text = u.FULLNAME }).ToList();
            }
            return Json(faculty, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// The confirm page: the faculty members allowed to comment on the project id.
        /// </summary>
        public ActionResult DeletePermission(int? id)
        {
            PROJECT project = proManagement.GetProjectOfDepartment(id ?? 0, TeamDepartmentId());
            List<PERMISSION_COMMENT> permissions = project == null ? new List<PERMISSION_COMMENT>() : proManagement.GetPermissionCommentsByProject(project.PROJECT_ID);
            if (permissions.Count == 0)
            {
                SetNotification("Nobody is allowed to comment on this project.", NotificationEnumeration.Error);
                return RedirectToAction("IndexListPermissionComment");
            }
            ViewBag.Project = project;
            return View(permissions);
        }

        /// <summary>
        /// Withdraws the permission of the faculty member i on the project id.
        /// </summary>
        [HttpPost]
        public ActionResult DeletePermission(int id, string i)
        {
            int userId;
            int.TryParse(i, out userId);
            PROJECT project = proManagement.GetProjectOfDepartment(id, TeamDepartmentId());
            PERMISSION_COMMENT permission = project == null ? null : proManagement.GetPermissionCommentsByProject(id).FirstOrDefault(c => c.USER_ID == userId);
            if (permission == null)
            {
                SetNotification("There is no such permission.", NotificationEnumeration.Error);
                return RedirectToAction("IndexListPermissionComment");
            }
            proManagement.DeletePermissionComment(id, userId);
            SetNotification(permission.USER.FULLNAME + " may no longer comment on " + project.PROJECT_NAME + ".", NotificationEnumeration.Success);
            return RedirectToAction("IndexListPermissionComment");
        }

        public ActionResult SetPermissionComment()
        {
            var src = new SetRoleCommentManagerModel();
            TeamFillSetPermissionComment(src);
            return View(src);
        }

        /// <summary>
        /// Allows the faculty members SelectedItemId to comment on the project projectName (an id).
        /// </summary>
        [HttpPost]
        public ActionResult SetPermissionComment(SetRoleCommentManagerModel src)
        {
            PROJECT project = proManagement.GetProjectOfDepartment(src.projectName, TeamDepartmentId());
            List<int> faculty = (src.SelectedItemId ?? new int[0]).Distinct().ToList();
            if (project == null)
            {
                ModelState.AddModelError("projectName", "Pick a project");
            }
            if (faculty.Count == 0)
            {
                ModelState.AddModelError("SelectedItemId", "Pick at least one faculty member");
            }
            else if (project != null)
            {
                List<int> allowed = userManagement.GetFacultyNotPermitted(project.PROJECT_ID, TeamDepartmentId()).Select(u => u.USER_ID).ToList();
                if (faculty.Any(f => !allowed.Contains(f)))
                {
                    ModelState.AddModelError("SelectedItemId", "Pick faculty members who may not comment on this project yet");
                }
            }
            if (!ModelState.IsValid)
            {
                TeamFillSetPermissionComment(src);
                return View(src);
            }
            foreach (int userId in faculty)
            {
                proManagement.AddPermissionComment(new PERMISSION_COMMENT { PROJECT_ID = project.PROJECT_ID, USER_ID = userId });
            }
            SetNotification("The faculty members may now comment on " + project.PROJECT_NAME + ".", NotificationEnumeration.Success);
            return RedirectToAction("IndexListPermissionComment");
        }

        public ActionResult IndexListPermissionComment()
        {
            return View();
        }

        public ActionResult ListPermissionComment()
        {
            List<PermissionCommentManagerModel> permissions = proManagement.GetPermissionComments(TeamDepartmentId())
                .GroupBy(c => c.PROJECT_ID)
                .Select(g => new PermissionCommentManagerModel
                {
                    projectID = g.Key,
                    projectName = g.First().PROJECT.PROJECT_NAME,
                    typeproject = g.First().PROJECT.PROJECT_TYPE.TYPE_NAME,
                    statusProject = g.First().PROJECT.STATUS.STATUS_NAME,
                    nameFaculty = string.Join(", ", g.Select(c => c.USER.FULLNAME))
                })
                .ToList();
            return PartialView(permissions);
        }

        /// <summary>
        /// A membership of a project of the department, with its user and project, or null.
        /// </summary>
        private TEAM_ROLE TeamMemberInDepartment(int id)
        {
            TEAM_ROLE member = proManagement.GetTeamRoleById(id);
            return member == null || proManagement.GetProjectOfDepartment(member.PROJECT_ID, TeamDepartmentId()) == null ? null : member;
        }

        /// <summary>
        /// Answers on the form (key) when the user is not a student of the department in no team.
        /// </summary>
        private void TeamCheckFreeStudent(int userId, string key)
        {
            if (userManagement.GetStudentsNotInTeam(0, TeamDepartmentId()).Any(u => u.USER_ID == userId))
            {
                return;
            }
            USER user = userManagement.GetUserById(userId);
            if (user != null && proManagement.GetTeamRoleByUser(userId) != null)
            {
                ModelState.AddModelError(key, user.FULLNAME + " is already in a team");
            }
            else
            {
                ModelState.AddModelError(key, key == "lId" ? "Pick the leader" : "Pick students");
            }
        }

        /// <summary>
        /// Answers on the form (key) when the user is not a member, other than the leader, of the project's team.
        /// </summary>
        private void TeamCheckMover(int userId, int projectId, string key)
        {
            TEAM_ROLE member = proManagement.GetTeamRoleByUser(userId);
            if (member == null || member.PROJECT_ID != projectId)
            {
                ModelState.AddModelError(key, "Pick a member of the team");
            }
            else if (member.IS_LEADER)
            {
                ModelState.AddModelError(key, "The leader can't move: give the team another leader first");
            }
        }

        private void TeamFillChangeMembers(ChangeMembersManager cm)
        {
            int from, to;
            int.TryParse(cm.lead1, out from);
            int.TryParse(cm.lead2, out to);
            ViewBag.Projects = new SelectList(proManagement.GetProjectsOfDepartment(TeamDepartmentId()), "PROJECT_ID", "PROJECT_NAME", cm.lead1);
            ViewBag.OtherProjects = new SelectList((List<SelectListItem>)GetProjectsNotProjectA(from).Data, "Value", "Text", cm.lead2);
            ViewBag.Members1 = new SelectList((List<SelectListItem>)GetMembersByProjectID(from).Data, "Value", "Text", cm.memberChange1);
            ViewBag.Members2 = new SelectList((List<SelectListItem>)GetMembersByProjectID(to).Data, "Value", "Text", cm.memberChange2);
        }

        private void TeamFillChangeLeader(PROJECT project)
        {
            List<TEAM_ROLE> team = proManagement.GetTeamRolesByProject(project.PROJECT_ID);
            ViewBag.Project = project;
            ViewBag.Team = team;
            ViewBag.Members = new SelectList(team.Where(t => !t.IS_LEADER).Select(t => t.USER), "USER_ID", "FULLNAME");
        }

        private void TeamFillSetLeadAndMember(SetLeadAndMemberManager leadMember)
        {
            ViewBag.Projects = new SelectList(proManagement.GetProjectsOfDepartment(TeamDepartmentId()), "PROJECT_ID", "PROJECT_NAME", leadMember.pId);
            List<SelectListItem> leader = (List<SelectListItem>)GetLeaderOwnThisProject(leadMember.pId).Data;
            ViewBag.Leaders = new SelectList(leader.Count > 0 ? leader : (List<SelectListItem>)GetStudentsIsNotLead(0).Data, "Value", "Text", leadMember.lId);
            ViewBag.Members = new MultiSelectList((List<SelectListItem>)GetStudentsIsNotLead(leadMember.lId).Data, "Value", "Text", leadMember.SelectedItemId);
        }

        private void TeamFillSetPermissionComment(SetRoleCommentManagerModel src)
        {
            ViewBag.Projects = new SelectList(proManagement.GetProjectsOfDepartment(TeamDepartmentId()), "PROJECT_ID", "PROJECT_NAME", src.projectName);
            ViewBag.Faculty = new MultiSelectList((List<SelectListItem>)GetFacultyNotExistFromProject(src.projectName).Data, "Value", "Text", src.SelectedItemId);
        }
    }
}
