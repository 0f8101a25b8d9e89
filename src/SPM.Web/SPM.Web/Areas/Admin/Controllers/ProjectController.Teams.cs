/*
 * Fits the shared team pages to the Admin area. The three overrides hand the base class the
 * project and user managers built over the controller's one data context, and no department. Each
 * action passes its arguments unchanged to the matching Team method of ProjectTeamsController.
 * Where a form or list needs a model, the action names the Admin area's model type as the generic
 * argument. Pairs of actions with one name are told apart by [HttpPost]: the GET shows the page
 * and the POST receives the form.
 */
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.Web.Areas.Admin.Models;

namespace SPM.Web.Areas.Admin.Controllers
{
    /// <summary>
    /// The Admin sets the teams of the projects (one leader and members; a student is in one
    /// team at most) and the faculty members who may comment on a project.
    /// The pages are written once in ProjectTeamsController.
    /// </summary>
    public partial class ProjectController
    {
        /// <summary>
        /// Returns the field set in the constructor, so the team pages read and write through the
        /// same data context as the other project actions.
        /// </summary>
        protected override IProjectManagement TeamProjects
        {
            get { return proManagement; }
        }

        /// <summary>
        /// Like TeamProjects, this shares the controller's one data context.
        /// </summary>
        protected override IUserManagement TeamUsers
        {
            get { return userManagement; }
        }

        /// <summary>
        /// The department whose projects these pages cover: the Admin's cover every project.
        /// </summary>
        protected override int? TeamDepartmentId()
        {
            return null;
        }

        public ActionResult IndexListTeamMembers()
        {
            return View();
        }

        /// <summary>
        /// The type argument names the row model that the Admin's list view receives.
        /// </summary>
        public ActionResult ListTeamMembers()
        {
            return TeamListTeamMembers<TeamMembersModel>();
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
            return TeamChangeMemberOtherTeam<ChangeMembers>();
        }

        [HttpPost]
        public ActionResult ChangeMemberOtherTeam(ChangeMembers cm)
        {
            return TeamChangeMemberOtherTeam(cm);
        }

        public ActionResult ChangeLeader(int id)
        {
            return TeamChangeLeader<ChangeLeader>(id);
        }

        [HttpPost]
        public ActionResult ChangeLeader(ChangeLeader cl, int id)
        {
            return TeamChangeLeader(cl, id);
        }

        /// <summary>
        /// The nullable id lets the GET be reached without an id; TeamDeleteMembers decides how a
        /// missing id is answered.
        /// </summary>
        public ActionResult DeleteMembers(int? id)
        {
            return TeamDeleteMembers(id);
        }

        [HttpPost]
        public ActionResult DeleteMembers(int id)
        {
            return TeamDeleteMembers(id);
        }

        /// <summary>
        /// Model binding fills sm from the request by name, so callers of these JSON actions must
        /// send sm, id or projectId as written; renaming a parameter changes the request they need.
        /// </summary>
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
            return TeamSetLeadAndMember<SetLeadAndMember>();
        }

        [HttpPost]
        public ActionResult SetLeadAndMember(SetLeadAndMember leadMember)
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
            // i goes through as posted, beside the id.
            return TeamDeletePermission(id, i);
        }

        public ActionResult SetPermissionComment()
        {
            return TeamSetPermissionComment<SetRoleCommentModel>();
        }

        [HttpPost]
        public ActionResult SetPermissionComment(SetRoleCommentModel src)
        {
            return TeamSetPermissionComment(src);
        }

        public ActionResult IndexListPermissionComment()
        {
            return View();
        }

        public ActionResult ListPermissionComment()
        {
            return TeamListPermissionComment<PermissionCommentModel>();
        }
    }
}
