/*
 * Implements the team and comment-permission pages once, for derived controllers that supply the
 * two DAOs and the department scope. Project ids from requests are checked with
 * GetProjectOfDepartment against TeamDepartmentId(), so an out-of-scope project is treated as
 * absent. GET helpers build the derived model type and fill ViewBag drop-downs through the
 * TeamFill methods, which reuse the lists the JSON helpers return. POST helpers validate into
 * ModelState. On errors they refill the same drop-downs and re-render; otherwise they write
 * through the DAO, set a notification and redirect. The derived controller needs actions named
 * IndexListTeamMembers and IndexListPermissionComment for those redirects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.Entities;
using SPM.Web.Areas.Admin.Models;

namespace SPM.Web.Controllers
{
    /// <summary>
    /// The team pages, written once for the Admin's and the Manager's ProjectController: the
    /// teams of the projects (one leader and members; a student is in one team at most) and the
    /// faculty members who may comment on a project. Each area keeps its public actions, which
    /// call these, says whose projects they cover in TeamDepartmentId() and gives its own model
    /// types (the Manager's derive from the Admin's) to the pages that make a model.
    /// </summary>
    public abstract class ProjectTeamsController : BaseController
    {
        /// <summary>
        /// The controller's project DAO.
        /// </summary>
        protected abstract IProjectManagement TeamProjects { get; }

        /// <summary>
        /// The controller's user DAO.
        /// </summary>
        protected abstract IUserManagement TeamUsers { get; }

        /// <summary>
        /// The department whose projects these pages cover (null: every project).
        /// </summary>
        protected abstract int? TeamDepartmentId();

        /// <summary>
        /// Rows come from team roles, so a project with no roles is not listed. Each group is one
        /// project. Names are read from its first role, and leaders and members are comma-joined.
        /// Example: project 7 with roles A (leader), B and C gives lead "A" and teamMembers "B, C".
        /// </summary>
        protected ActionResult TeamListTeamMembers<T>() where T : TeamMembersModel, new()
        {
            List<T> teams = TeamProjects.GetTeamRoles(TeamDepartmentId())
                .GroupBy(t => t.PROJECT_ID)
                .Select(g => new T
                {
                    projectID = g.Key,
                    projectName = g.First().PROJECT.PROJECT_NAME,
                    typeproject = g.First().PROJECT.PROJECT_TYPE.TYPE_NAME,
                    statusProject = g.First().PROJECT.STATUS.STATUS_NAME,
                    lead = string.Join(", ", g.Where(t => t.IS_LEADER).Select(t => t.USER.FULLNAME)),
                    teamMembers = string.Join(", ", g.Where(t => !t.IS_LEADER).Select(t => t.USER.FULLNAME))
                })
                .ToList();
            // The partial view is found by the calling public action's name, which MVC takes from
            // the route data.
            return PartialView(teams);
        }

        /// <summary>
        /// The members of the project's team but its leader.
        /// </summary>
        protected JsonResult TeamGetMembersByProjectID(int id)
        {
            List<SelectListItem> members = new List<SelectListItem>();
            // An out-of-scope project yields an empty list instead of an error. The leader is left
            // out because TeamCheckMover rejects moving a leader.
            if (TeamProjects.GetProjectOfDepartment(id, TeamDepartmentId()) != null)
            {
                members = TeamProjects.GetTeamRolesByProject(id).Where(t => !t.IS_LEADER)
                    .Select(t => new SelectListItem { Value = t.USER_ID.ToString(), Text = t.USER.FULLNAME }).ToList();
            }
            // AllowGet is needed because the drop-down scripts fetch by GET. Without it, MVC
            // throws for a JSON result on a GET request.
            return Json(members, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// The projects but this one.
        /// </summary>
        protected JsonResult TeamGetProjectsNotProjectA(int id)
        {
            // Only excludes id and does not check it. An id of 0, as from an unparsed team, leaves
            // every project in scope.
            List<SelectListItem> projects = TeamProjects.GetProjectsOfDepartment(TeamDepartmentId()).Where(p => p.PROJECT_ID != id)
                .Select(p => new SelectListItem { Value = p.PROJECT_ID.ToString(), Text = p.PROJECT_NAME }).ToList();
            return Json(projects, JsonRequestBehavior.AllowGet);
        }

        protected ActionResult TeamChangeMemberOtherTeam<T>() where T : ChangeMembers, new()
        {
            var cm = new T();
            TeamFillChangeMembers(cm);
            return View(cm);
        }

        /// <summary>
        /// Moves memberChange1 from the team of lead1 to the team of lead2 and, when given,
        /// memberChange2 from the team of lead2 to the team of lead1.
        /// </summary>
        protected ActionResult TeamChangeMemberOtherTeam(ChangeMembers cm)
        {
            // member2 stays 0 to mean "no second move". TryParse also yields 0 for empty or
            // non-numeric fields, which the checks below then reject unless that id happens to
            // resolve.
            int from, to, member1, member2 = 0;
            int.TryParse(cm.lead1, out from);
            int.TryParse(cm.lead2, out to);
            int.TryParse(cm.memberChange1, out member1);
            if (TeamProjects.GetProjectOfDepartment(from, TeamDepartmentId()) == null)
            {
                ModelState.AddModelError("lead1", "Pick the first team");
            }
            // The target team must differ from the source and be in scope.
            if (to == from || TeamProjects.GetProjectOfDepartment(to, TeamDepartmentId()) == null)
            {
                ModelState.AddModelError("lead2", "Pick another team");
            }
            TeamCheckMover(member1, from, "memberChange1");
            // The second member is optional. It must belong to the target team, so the two moves
            // swap people between the teams.
            if (!string.IsNullOrEmpty(cm.memberChange2))
            {
                int.TryParse(cm.memberChange2, out member2);
                TeamCheckMover(member2, to, "memberChange2");
            }
            if (!ModelState.IsValid)
            {
                // The lists are rebuilt from the posted picks so the form keeps its choices.
                TeamFillChangeMembers(cm);
                return View(cm);
            }
            // Both members were validated before either move, so moving member1 first cannot
            // affect the check on member2. Example: A in team 3 and B in team 5 end with A in 5
            // and B in 3.
            TeamProjects.MoveTeamMember(member1, from, to);
            if (member2 != 0)
            {
                TeamProjects.MoveTeamMember(member2, to, from);
            }
            SetNotification("The member has moved to the other team.", NotificationEnumeration.Success);
            return RedirectToAction("IndexListTeamMembers");
        }

        /// <summary>
        /// The team's page: its leader and members, and the choice of another leader.
        /// </summary>
        protected ActionResult TeamChangeLeader<T>(int id) where T : ChangeLeader, new()
        {
            PROJECT project = TeamProjects.GetProjectOfDepartment(id, TeamDepartmentId());
            if (project == null)
            {
                SetNotification("There is no such project.", NotificationEnumeration.Error);
                return RedirectToAction("IndexListTeamMembers");
            }
            // A team with no leader gives lId 0. With several leaders, the first one is taken.
            TEAM_ROLE leader = TeamProjects.GetTeamRolesByProject(id).FirstOrDefault(t => t.IS_LEADER);
            var cl = new T { pId = id, lId = leader == null ? 0 : leader.USER_ID };
            TeamFillChangeLeader(project);
            return View(cl);
        }

        protected ActionResult TeamChangeLeader(ChangeLeader cl, int id)
        {
            PROJECT project = TeamProjects.GetProjectOfDepartment(id, TeamDepartmentId());
            if (project == null)
            {
                SetNotification("There is no such project.", NotificationEnumeration.Error);
                return RedirectToAction("IndexListTeamMembers");
            }
            // The membership is looked up by user alone. It must belong to this project and not
            // already be its leader.
            TEAM_ROLE member = TeamProjects.GetTeamRoleByUser(cl.mId);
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
                // pId is reset from the route id, so the page keeps the route's project whatever
                // the form posted.
                cl.pId = id;
                TeamFillChangeLeader(project);
                return View(cl);
            }
            TeamProjects.SetTeamLeader(id, cl.mId);
            SetNotification("The team of " + project.PROJECT_NAME + " has a new leader.", NotificationEnumeration.Success);
            return RedirectToAction("IndexListTeamMembers");
        }

        /// <summary>
        /// Stores one membership.
        /// </summary>
        protected void Save(TEAM_ROLE tr)
        {
            TeamProjects.AddTeamRole(tr);
        }

        /// <summary>
        /// Confirm page. A call with an int argument binds to the int overload, since an exact
        /// match beats conversion to int?. Only int? callers reach this method.
        /// </summary>
        protected ActionResult TeamDeleteMembers(int? id)
        {
            // A missing id is looked up as 0. The membership must belong to a project in scope.
            TEAM_ROLE member = TeamMemberInDepartment(id ?? 0);
            if (member == null)
            {
                SetNotification("There is no such member.", NotificationEnumeration.Error);
                return RedirectToAction("IndexListTeamMembers");
            }
            return View(member);
        }

        protected ActionResult TeamDeleteMembers(int id)
        {
            // Re-checks the scope on the POST, because the id comes straight from the request.
            TEAM_ROLE member = TeamMemberInDepartment(id);
            if (member == null)
            {
                SetNotification("There is no such member.", NotificationEnumeration.Error);
                return RedirectToAction("IndexListTeamMembers");
            }
            TeamProjects.DeleteTeamRole(id);
            SetNotification(member.USER.FULLNAME + " has left the team of " + member.PROJECT.PROJECT_NAME + ".", NotificationEnumeration.Success);
            return RedirectToAction("IndexListTeamMembers");
        }

        /// <summary>
        /// The students in no team, but leaderId (the leader already picked).
        /// </summary>
        protected JsonResult TeamGetStudentsIsNotLead(int leaderId)
        {
            // leaderId is the student already picked as leader, so it cannot be offered again as a
            // member.
            List<SelectListItem> students = TeamUsers.GetStudentsNotInTeam(leaderId, TeamDepartmentId())
                .Select(u => new SelectListItem { Value = u.USER_ID.ToString(), Text = u.FULLNAME }).ToList();
            return Json(students, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// The leader of the project's team (none when it has none).
        /// </summary>
        protected JsonResult TeamGetLeaderOwnThisProject(int projectId)
        {
            List<SelectListItem> leader = new List<SelectListItem>();
            // Scope check first, so an out-of-scope project gives an empty list.
            if (TeamProjects.GetProjectOfDepartment(projectId, TeamDepartmentId()) != null)
            {
                leader = TeamProjects.GetTeamRolesByProject(projectId).Where(t => t.IS_LEADER)
                    .Select(t => new SelectListItem { Value = t.USER_ID.ToString(), Text = t.USER.FULLNAME }).ToList();
            }
            return Json(leader, JsonRequestBehavior.AllowGet);
        }

        protected ActionResult TeamSetLeadAndMember<T>() where T : SetLeadAndMember, new()
        {
            // Starts with nothing picked; TeamFillSetLeadAndMember supplies the drop-downs.
            var leadMember = new T();
            TeamFillSetLeadAndMember(leadMember);
            return View(leadMember);
        }

        /// <summary>
        /// Gives the project its leader (unless it has one: then lId must be that leader) and
        /// adds the members; every new one must be a student in no team.
        /// </summary>
        protected ActionResult TeamSetLeadAndMember(SetLeadAndMember leadMember)
        {
            PROJECT project = TeamProjects.GetProjectOfDepartment(leadMember.pId, TeamDepartmentId());
            TEAM_ROLE leader = null;
            // Drops the leader and any repeats from the picks. Example: lId 12 with picks [12, 15,
            // 15] gives members [15].
            List<int> members = (leadMember.SelectedItemId ?? new int[0]).Where(m => m != leadMember.lId).Distinct().ToList();
            if (project == null)
            {
                ModelState.AddModelError("pId", "Pick a project");
            }
            else
            {
                // Branches on whether the project already has a leader. With no leader, lId must
                // be a free student, and members may be empty. With a different leader, the
                // request is refused. When lId is the existing leader, at least one member is
                // required.
                leader = TeamProjects.GetTeamRolesByProject(project.PROJECT_ID).FirstOrDefault(t => t.IS_LEADER);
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
                // Every picked member must be a free student, whichever branch ran above.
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
            // The leader row is written only when the team had none, then one row per member.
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
        /// The faculty members not yet allowed to comment on the project projectId.
        /// </summary>
        protected JsonResult TeamGetFacultyNotExistFromProject(int projectId)
        {
            List<SelectListItem> faculty = new List<SelectListItem>();
            if (TeamProjects.GetProjectOfDepartment(projectId, TeamDepartmentId()) != null)
            {
                // Lists faculty not yet permitted; an out-of-scope project gives an empty list.
                faculty = TeamUsers.GetFacultyNotPermitted(projectId, TeamDepartmentId())
                    .Select(u => new SelectListItem { Value = u.USER_ID.ToString(), Text = u.FULLNAME }).ToList();
            }
            return Json(faculty, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// The confirm page: the faculty members allowed to comment on the project id.
        /// </summary>
        protected ActionResult TeamDeletePermission(int? id)
        {
            PROJECT project = TeamProjects.GetProjectOfDepartment(id ?? 0, TeamDepartmentId());
            // An out-of-scope project and a project with no permissions both lead back to the list
            // with the same message.
            List<PERMISSION_COMMENT> permissions = project == null ? new List<PERMISSION_COMMENT>() : TeamProjects.GetPermissionCommentsByProject(project.PROJECT_ID);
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
        protected ActionResult TeamDeletePermission(int id, string i)
        {
            int userId;
            // i is parsed to a user id; a bad value becomes 0.
            int.TryParse(i, out userId);
            PROJECT project = TeamProjects.GetProjectOfDepartment(id, TeamDepartmentId());
            // The permission must exist on a project in scope before anything is deleted.
            PERMISSION_COMMENT permission = project == null ? null : TeamProjects.GetPermissionCommentsByProject(id).FirstOrDefault(c => c.USER_ID == userId);
            if (permission == null)
            {
                SetNotification("There is no such permission.", NotificationEnumeration.Error);
                return RedirectToAction("IndexListPermissionComment");
            }
            TeamProjects.DeletePermissionComment(id, userId);
            SetNotification(permission.USER.FULLNAME + " may no longer comment on " + project.PROJECT_NAME + ".", NotificationEnumeration.Success);
            return RedirectToAction("IndexListPermissionComment");
        }

        protected ActionResult TeamSetPermissionComment<T>() where T : SetRoleCommentModel, new()
        {
            var model = new T();
            TeamFillSetPermissionComment(model);
            return View(model);
        }

        /// <summary>
        /// Allows the faculty members SelectedItemId to comment on the project projectName (an id).
        /// </summary>
        protected ActionResult TeamSetPermissionComment(SetRoleCommentModel model)
        {
            // projectName is bound as the project's id.
            PROJECT project = TeamProjects.GetProjectOfDepartment(model.projectName, TeamDepartmentId());
            // Duplicates are removed so one faculty member is not added twice.
            List<int> faculty = (model.SelectedItemId ?? new int[0]).Distinct().ToList();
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
                // Every pick must be among the faculty not yet permitted. This rejects both
                // out-of-scope users and those who already have permission.
                List<int> allowed = TeamUsers.GetFacultyNotPermitted(project.PROJECT_ID, TeamDepartmentId()).Select(u => u.USER_ID).ToList();
                if (faculty.Any(f => !allowed.Contains(f)))
                {
                    ModelState.AddModelError("SelectedItemId", "Pick faculty members who may not comment on this project yet");
                }
            }
            if (!ModelState.IsValid)
            {
                TeamFillSetPermissionComment(model);
                return View(model);
            }
            // Writes one permission row per picked faculty member.
            foreach (int userId in faculty)
            {
                TeamProjects.AddPermissionComment(new PERMISSION_COMMENT { PROJECT_ID = project.PROJECT_ID, USER_ID = userId });
            }
            SetNotification("The faculty members may now comment on " + project.PROJECT_NAME + ".", NotificationEnumeration.Success);
            return RedirectToAction("IndexListPermissionComment");
        }

        protected ActionResult TeamListPermissionComment<T>() where T : PermissionCommentModel, new()
        {
            // Grouped per project like the team list. Only projects with at least one permission
            // appear, with every permitted name comma-joined.
            List<T> permissions = TeamProjects.GetPermissionComments(TeamDepartmentId())
                .GroupBy(c => c.PROJECT_ID)
                .Select(g => new T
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
        protected TEAM_ROLE TeamMemberInDepartment(int id)
        {
            TEAM_ROLE member = TeamProjects.GetTeamRoleById(id);
            // The membership must exist and its project must be in scope; otherwise null.
            return member == null || TeamProjects.GetProjectOfDepartment(member.PROJECT_ID, TeamDepartmentId()) == null ? null : member;
        }

        /// <summary>
        /// Answers on the form (key) when the user is not a student of the department in no team.
        /// </summary>
        protected void TeamCheckFreeStudent(int userId, string key)
        {
            // Uses 0 as the leader to leave out, as TeamFillSetLeadAndMember does for the full
            // free list. A match means the user is a free student in scope.
            if (TeamUsers.GetStudentsNotInTeam(0, TeamDepartmentId()).Any(u => u.USER_ID == userId))
            {
                return;
            }
            USER user = TeamUsers.GetUserById(userId);
            // Otherwise the message depends on the cause. A user already in a team gets a message
            // naming them; anyone else gets a generic "pick" message for that field.
            if (user != null && TeamProjects.GetTeamRoleByUser(userId) != null)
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
        protected void TeamCheckMover(int userId, int projectId, string key)
        {
            // Because each user has at most one membership, the lookup by user alone shows which
            // team they are in.
            TEAM_ROLE member = TeamProjects.GetTeamRoleByUser(userId);
            if (member == null || member.PROJECT_ID != projectId)
            {
                ModelState.AddModelError(key, "Pick a member of the team");
            }
            else if (member.IS_LEADER)
            {
                ModelState.AddModelError(key, "The leader can't move: give the team another leader first");
            }
        }

        protected void TeamFillChangeMembers(ChangeMembers cm)
        {
            // The ids are parsed again so each list follows the current picks. Members2 follows
            // the target team, not the source.
            int from, to;
            int.TryParse(cm.lead1, out from);
            int.TryParse(cm.lead2, out to);
            ViewBag.Projects = new SelectList(TeamProjects.GetProjectsOfDepartment(TeamDepartmentId()), "PROJECT_ID", "PROJECT_NAME", cm.lead1);
            // The cast works because the JSON helpers put a List<SelectListItem> in Data.
            ViewBag.OtherProjects = new SelectList((List<SelectListItem>)TeamGetProjectsNotProjectA(from).Data, "Value", "Text", cm.lead2);
            ViewBag.Members1 = new SelectList((List<SelectListItem>)TeamGetMembersByProjectID(from).Data, "Value", "Text", cm.memberChange1);
            ViewBag.Members2 = new SelectList((List<SelectListItem>)TeamGetMembersByProjectID(to).Data, "Value", "Text", cm.memberChange2);
        }

        protected void TeamFillChangeLeader(PROJECT project)
        {
            // The whole team goes to the view, but only non-leaders are offered as the new leader.
            List<TEAM_ROLE> team = TeamProjects.GetTeamRolesByProject(project.PROJECT_ID);
            ViewBag.Project = project;
            ViewBag.Team = team;
            ViewBag.Members = new SelectList(team.Where(t => !t.IS_LEADER).Select(t => t.USER), "USER_ID", "FULLNAME");
        }

        protected void TeamFillSetLeadAndMember(SetLeadAndMember leadMember)
        {
            ViewBag.Projects = new SelectList(TeamProjects.GetProjectsOfDepartment(TeamDepartmentId()), "PROJECT_ID", "PROJECT_NAME", leadMember.pId);
            // With an existing leader, only that leader is offered. Otherwise every free student
            // in scope is offered.
            List<SelectListItem> leader = (List<SelectListItem>)TeamGetLeaderOwnThisProject(leadMember.pId).Data;
            ViewBag.Leaders = new SelectList(leader.Count > 0 ? leader : (List<SelectListItem>)TeamGetStudentsIsNotLead(0).Data, "Value", "Text", leadMember.lId);
            // Members exclude the chosen leader, and any posted picks stay selected.
            ViewBag.Members = new MultiSelectList((List<SelectListItem>)TeamGetStudentsIsNotLead(leadMember.lId).Data, "Value", "Text", leadMember.SelectedItemId);
        }

        protected void TeamFillSetPermissionComment(SetRoleCommentModel model)
        {
            ViewBag.Projects = new SelectList(TeamProjects.GetProjectsOfDepartment(TeamDepartmentId()), "PROJECT_ID", "PROJECT_NAME", model.projectName);
            // Faculty options follow the posted project; none appear until a project in scope is
            // picked.
            ViewBag.Faculty = new MultiSelectList((List<SelectListItem>)TeamGetFacultyNotExistFromProject(model.projectName).Data, "Value", "Text", model.SelectedItemId);
        }
    }
}
