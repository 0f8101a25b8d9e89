/*
 * Gives the Manager the team pages and the comment-permission pages by handing each action to a
 * Team method of the base ProjectTeamsController. This part supplies what the base needs: the
 * project and user managers, which are the same objects, on one data context, that the rest of
 * ProjectController uses, and the department id that limits which projects appear. The generic
 * calls pass the Manager area's own model types to the base methods.
 */
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.Entities;
using SPM.Web.Areas.Manager.Models;

namespace SPM.Web.Areas.Manager.Controllers
{
    /// <summary>
    /// The Manager sets the teams of the projects of their department (one leader and members;
    /// a student is in one team at most) and the faculty members who may comment on a project.
    /// The pages are written once in ProjectTeamsController.
    /// </summary>
    public partial class ProjectController
    {
        /// <summary>
        /// This returns the manager made in ProjectController's constructor, so team changes go
        /// through the same context as the rest of this controller.
        /// </summary>
        protected override IProjectManagement TeamProjects
        {
            get { return proManagement; }
        }

        protected override IUserManagement TeamUsers
        {
            get { return userManagement; }
        }

        /// <summary>
        /// The department whose projects these pages cover: the signed-in manager's
        /// (matched with DEADLINE.DEPARTMENT_ID); none when the manager has no department.
        /// </summary>
        protected override int? TeamDepartmentId()
        {
            // The manager is looked up on each call. An unknown e-mail and a missing department
            // both give 0, so the value is never null.
            USER manager = userManagement.GetUserByEmail(User.Identity.Name);
            return manager == null || manager.DEPARTMENT_ID == null ? 0 : manager.DEPARTMENT_ID.Value;
        }

        /// <summary>
        /// The index pages return the view with no model; the list actions beside them return the
        /// rows.
        /// </summary>
        public ActionResult IndexListTeamMembers()
        {
            return View();
        }

        public ActionResult ListTeamMembers()
        {
            return TeamListTeamMembers<TeamMembersManagerModel>();
        }

        public JsonResult GetMembersByProjectID(int id)
        {
            return TeamGetMembersByProjectID(id);
        }

        public JsonResult GetProjectsNotProjectA(int id)
        {
            return TeamGetProjectsNotProjectA(id);
        }

        public ActionResult ChangeMemberOtherTeam()
        {
            return TeamChangeMemberOtherTeam<ChangeMembersManager>();
        }

        /// <summary>
        /// Each pair of actions shares a name: the GET one renders the form, and MVC sends a POST
        /// to the [HttpPost] one, which takes the bound form.
        /// </summary>
        [HttpPost]
        public ActionResult ChangeMemberOtherTeam(ChangeMembersManager cm)
        {
            return TeamChangeMemberOtherTeam(cm);
        }

        public ActionResult ChangeLeader(int id)
        {
            return TeamChangeLeader<ChangeLeaderManager>(id);
        }

        /// <summary>
        /// The id comes from the route, while cl is bound from the posted form.
        /// </summary>
        [HttpPost]
        public ActionResult ChangeLeader(ChangeLeaderManager cl, int id)
        {
            return TeamChangeLeader(cl, id);
        }

        public ActionResult DeleteMembers(int? id)
        {
            return TeamDeleteMembers(id);
        }

        /// <summary>
        /// The parameter types differ (int? for the GET, int here), so both overloads may exist;
        /// [HttpPost] decides which one a request reaches, and only the GET accepts a missing id.
        /// </summary>
        [HttpPost]
        public ActionResult DeleteMembers(int id)
        {
            return TeamDeleteMembers(id);
        }

        public JsonResult GetStudentsIsNotLead(int sm)
        {
            return TeamGetStudentsIsNotLead(sm);
        }

        public JsonResult GetLeaderOwnThisProject(int projectId)
        {
            return TeamGetLeaderOwnThisProject(projectId);
        }

        public ActionResult SetLeadAndMember()
        {
            return TeamSetLeadAndMember<SetLeadAndMemberManager>();
        }

        [HttpPost]
        public ActionResult SetLeadAndMember(SetLeadAndMemberManager leadMember)
        {
            return TeamSetLeadAndMember(leadMember);
        }

        public JsonResult GetFacultyNotExistFromProject(int sm)
        {
            return TeamGetFacultyNotExistFromProject(sm);
        }

        public ActionResult DeletePermission(int? id)
        {
            return TeamDeletePermission(id);
        }

        [HttpPost]
        public ActionResult DeletePermission(int id, string i)
        {
            return TeamDeletePermission(id, i);
        }

        public ActionResult SetPermissionComment()
        {
            return TeamSetPermissionComment<SetRoleCommentManagerModel>();
        }

        [HttpPost]
        public ActionResult SetPermissionComment(SetRoleCommentManagerModel src)
        {
            return TeamSetPermissionComment(src);
        }

        public ActionResult IndexListPermissionComment()
        {
            return View();
        }

        public ActionResult ListPermissionComment()
        {
            return TeamListPermissionComment<PermissionCommentManagerModel>();
        }
    }
}
