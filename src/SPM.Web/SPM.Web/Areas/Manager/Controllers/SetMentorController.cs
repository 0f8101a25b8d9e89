using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Areas.Manager.Models;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Manager.Controllers
{
    /// <summary>
    /// The Manager sets the first and the optional second mentor of the projects of their
    /// department (the department of the project's deadline), and removes them.
    /// </summary>
    [ManagerOnly]
    public class SetMentorController : BaseController
    {
        private SPMDataClassDataContext ctx;
        private IUserManagement userManagement;
        private IProjectManagement proManagement;
        private IMentorManagement menManagement;
        private ViewModelSetMentor viewModel;

        public SetMentorController()
        {
            ctx = new SPMDataClassDataContext();
            userManagement = new UserManagement(ctx);
            proManagement = new ProjectManagement(ctx);
            menManagement = new MentorManagement(ctx);
            viewModel = new ViewModelSetMentor();
        }

        /// <summary>
        /// The signed-in manager's department (0, which matches none, if they have none).
        /// </summary>
        private int ManagerDepartment()
        {
            USER manager = userManagement.GetUserByEmail(User.Identity.Name);
            // Yields 0 both when there is no such user and when the user has no department.
            return manager == null ? 0 : manager.DEPARTMENT_ID ?? 0;
        }

        /// <summary>
        /// The project if it belongs to the manager's department, else null.
        /// </summary>
        private PROJECT ProjectOfDepartment(int projectId)
        {
            // Every action taking a project id goes through this, so a project of another
            // department is treated as missing.
            return proManagement.GetProjectsForStatistic(null, ManagerDepartment()).FirstOrDefault(p => p.PROJECT_ID == projectId);
        }

        /// <summary>
        /// The page: the department's projects that have mentors, and the form to set them.
        /// </summary>
        public ActionResult ListMentor()
        {
            viewModel.listMentor = menManagement.GetMentorsByDepartment(ManagerDepartment())
                .Select(m =>
                {
                    // One leader lookup is made per listed project.
                    USER leader = menManagement.GetLeaderOfProject(m.PROJECT_ID);
                    return new ListMentorModels
                    {
                        projectId = m.PROJECT_ID,
                        projectName = m.PROJECT.PROJECT_NAME,
                        leaderId = leader == null ? 0 : leader.USER_ID,
                        leaderName = leader == null ? "" : leader.FULLNAME,
                        mentorOneId = m.MENTOR_ONE,
                        mentorOneName = m.USER.FULLNAME,
                        mentorTwoId = m.MENTOR_TWO,
                        mentorTwoName = m.USER1 == null ? "" : m.USER1.FULLNAME
                    };
                })
                .ToList();
            viewModel.setMentor = new SetMentorModels();
            return View(viewModel);
        }

        /// <summary>
        /// The form to set a project's mentors.
        /// </summary>
        public ActionResult SetMentorCustom()
        {
            return View(new SetMentorModels());
        }

        /// <summary>
        /// Stores the project's first mentor and the optional second one (0: none): both faculty
        /// members, not the same person.
        /// </summary>
        [HttpPost]
        public ActionResult SetMentor(SetMentorModels SetMentor)
        {
            // Faculty ids are loaded once and reused for both mentor checks.
            List<int> faculties = menManagement.GetFaculties().Select(u => u.USER_ID).ToList();
            PROJECT project = ProjectOfDepartment(SetMentor.projectID);
            if (project == null)
            {
                ModelState.AddModelError("projectID", "Choose a project of your department.");
            }
            if (!faculties.Contains(SetMentor.mentorOneID))
            {
                ModelState.AddModelError("mentorOneID", "Choose the first mentor among the faculty members.");
            }
            // A second mentor of 0 means none, and it skips both of the second-mentor checks.
            if (SetMentor.mentorTwoID != 0 && !faculties.Contains(SetMentor.mentorTwoID))
            {
                ModelState.AddModelError("mentorTwoID", "Choose the second mentor among the faculty members.");
            }
            else if (SetMentor.mentorTwoID != 0 && SetMentor.mentorTwoID == SetMentor.mentorOneID)
            {
                ModelState.AddModelError("mentorTwoID", "The second mentor must be another person than the first.");
            }
            if (!ModelState.IsValid)
            {
                return View("SetMentorCustom", SetMentor);
            }
            // A second mentor of 0 is stored as null.
            menManagement.SetMentorsOfProject(project.PROJECT_ID, SetMentor.mentorOneID,
                SetMentor.mentorTwoID == 0 ? (int?)null : SetMentor.mentorTwoID);
            SetNotification("The mentors of " + project.PROJECT_NAME + " are set.", NotificationEnumeration.Success);
            return RedirectToAction("ListMentor");
        }

        /// <summary>
        /// Asks to confirm removing the project's mentors.
        /// </summary>
        public ActionResult DeleteSetMentor(int? id)
        {
            PROJECT project = id == null ? null : ProjectOfDepartment(id.Value);
            // A missing id, a project of another department, and a project without mentors all
            // give the same message.
            if (project == null || menManagement.GetMentorByProject(project.PROJECT_ID) == null)
            {
                SetNotification("That project of your department has no mentors.", NotificationEnumeration.Error);
                return RedirectToAction("ListMentor");
            }
            ViewBag.ProjectName = project.PROJECT_NAME;
            return View(new DeleteMentorManager { pid = project.PROJECT_ID });
        }

        /// <summary>
        /// Removes the project's mentors.
        /// </summary>
        [HttpPost]
        public ActionResult DeleteSetMentor(int id, string i)
        {
            // The i parameter only gives this overload a different signature from the GET one. Its
            // value is never read.
            PROJECT project = ProjectOfDepartment(id);
            if (project == null)
            {
                SetNotification("That project is not of your department.", NotificationEnumeration.Error);
                return RedirectToAction("ListMentor");
            }
            // Only the department is checked here, not whether the project has mentors.
            menManagement.DeleteMentorsOfProject(id);
            SetNotification("The mentors of " + project.PROJECT_NAME + " are removed.", NotificationEnumeration.Success);
            return RedirectToAction("ListMentor");
        }

        /// <summary>
        /// The leader of the project's team (projectID, projectName, leaderID, leaderName).
        /// </summary>
        public JsonResult GetLeaderOwnThisProject(int projectId)
        {
            PROJECT project = ProjectOfDepartment(projectId);
            // The leader is looked up only for a project of the manager's department. Otherwise
            // the answer holds 0 and empty names.
            USER leader = project == null ? null : menManagement.GetLeaderOfProject(projectId);
            var answer = new SetMentorModels
            {
                projectID = projectId,
                projectName = project == null ? "" : project.PROJECT_NAME,
                leaderID = leader == null ? 0 : leader.USER_ID,
                leaderName = leader == null ? "" : leader.FULLNAME
            };
            // AllowGet is needed because MVC refuses JSON answers to GET requests without it.
            return Json(answer, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// The faculty members left for the second mentor once the first is chosen.
        /// </summary>
        public JsonResult GetMentorOne(int facultyId)
        {
            // The chosen first mentor is excluded, matching the same-person check in SetMentor.
            List<SelectListItem> items = menManagement.GetFaculties()
                .Where(u => u.USER_ID != facultyId)
                .Select(u => new SelectListItem { Value = u.USER_ID.ToString(), Text = u.FULLNAME })
                .ToList();
            return Json(items, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// The projects of the department that have no mentors yet.
        /// </summary>
        public JsonResult ReGetProject()
        {
            List<SelectListItem> items = menManagement.GetProjectsWithoutMentor(ManagerDepartment())
                .Select(p => new SelectListItem { Value = p.PROJECT_ID.ToString(), Text = p.PROJECT_NAME })
                .ToList();
            return Json(items, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// The faculty members, for the first mentor.
        /// </summary>
        public JsonResult ReGetMentorOne()
        {
            List<SelectListItem> items = menManagement.GetFaculties()
                .Select(u => new SelectListItem { Value = u.USER_ID.ToString(), Text = u.FULLNAME })
                .ToList();
            return Json(items, JsonRequestBehavior.AllowGet);
        }
    }
}
