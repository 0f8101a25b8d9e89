using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Areas.Faculty.Models;
using SPM.Web.Areas.Manager.Models;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Manager.Controllers
{
    /// <summary>
    /// The Manager oversees the projects of their department: publishing, comments,
    /// duplication and reports (this file), teams and who may comment (ProjectController.Teams.cs).
    /// </summary>
    [ManagerOnly]
    public partial class ProjectController : ProjectTeamsController
    {
        private SPMDataClassDataContext ctx;
        private IUserManagement userManagement;
        private IProjectManagement proManagement;
        private SearchProjectModel viewModelSearch;
        private int MAX_Result = 100;
        private SearchReportModel viewModelReport;
        private IReportManagement reportManagement;

        public ProjectController()
        {
            ctx = new SPMDataClassDataContext();
            userManagement = new UserManagement(ctx);
            proManagement = new ProjectManagement(ctx);
            viewModelSearch = new SearchProjectModel();
            viewModelReport = new SearchReportModel();
            reportManagement = new ReportManagement(ctx);
        }

        /// <summary>
        /// The published projects of the manager's department, with the search form.
        /// </summary>
        public ActionResult ListProjectsByDepartment()
        {
            viewModelSearch.list = proManagement.SearchProjects(1, MyDepartment(), null, null, null).Select(SelectProject.FromProject).ToList();
            return View(viewModelSearch);
        }

        /// <summary>
        /// The department's published projects whose name, status and student name contain the texts given.
        /// </summary>
        public ActionResult SearchProjectPublishedByDepartment(SearchProjectModel spbl)
        {
            spbl.list = proManagement.SearchProjects(1, MyDepartment(), spbl.searchNameProject, spbl.searchStatusProject, spbl.searchStudentName).Select(SelectProject.FromProject).ToList();
            return View("ListProjectsByDepartment", spbl);
        }

        /// <summary>
        /// The department's projects not published, with the search form.
        /// </summary>
        public ActionResult ListProjectsUnpublishedByDepartment()
        {
            viewModelSearch.list = proManagement.SearchProjects(0, MyDepartment(), null, null, null).Select(SelectProject.FromProject).ToList();
            return View(viewModelSearch);
        }

        /// <summary>
        /// The department's projects not published whose name, status and student name contain the texts given.
        /// </summary>
        public ActionResult SearchProjectUnpublishedByDepartment(SearchProjectModel spbl)
        {
            spbl.list = proManagement.SearchProjects(0, MyDepartment(), spbl.searchNameProject, spbl.searchStatusProject, spbl.searchStudentName).Select(SelectProject.FromProject).ToList();
            return View("ListProjectsUnpublishedByDepartment", spbl);
        }

        /// <summary>
        /// Every project of the department as JSON, for the counts on the projects page.
        /// </summary>
        public ActionResult GetData()
        {
            var data = proManagement.SearchProjects(null, MyDepartment(), null, null, null)
                .Select(p => new
                {
                    projectId = p.PROJECT_ID,
                    projectName = p.PROJECT_NAME,
                    statusname = p.STATUS == null ? "" : p.STATUS.STATUS_NAME,
                    userName = p.USER == null ? "" : p.USER.FULLNAME,
                    publishStatus = p.PUBLISH_STATUS
                })
                .ToList();
            return Json(data, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Asks whether to publish the department's project.
        /// </summary>
        public ActionResult Published(int? id)
        {
            PROJECT project = MyProject(id);
            if (project == null)
            {
                return HttpNotFound();
            }
            return View(SelectProject.FromProject(project));
        }

        /// <summary>
        /// Publishes the department's project: students and faculty see it among the published projects.
        /// </summary>
        [HttpPost]
        public ActionResult Published(int id)
        {
            PROJECT project = MyProject(id);
            if (project == null)
            {
                return HttpNotFound();
            }
            proManagement.SetPublishStatus(id, 1);
            SetNotification("The project \"" + project.PROJECT_NAME + "\" is published.", NotificationEnumeration.Success);
            return RedirectToAction("ListProjectsByDepartment");
        }

        /// <summary>
        /// Asks whether to unpublish the department's project.
        /// </summary>
        public ActionResult Unpublished(int? id)
        {
            PROJECT project = MyProject(id);
            if (project == null)
            {
                return HttpNotFound();
            }
            return View(SelectProject.FromProject(project));
        }

        /// <summary>
        /// Takes the department's project off the published lists.
        /// </summary>
        [HttpPost]
        public ActionResult Unpublished(int id)
        {
            PROJECT project = MyProject(id);
            if (project == null)
            {
                return HttpNotFound();
            }
            proManagement.SetPublishStatus(id, 0);
            SetNotification("The project \"" + project.PROJECT_NAME + "\" is no longer published.", NotificationEnumeration.Success);
            return RedirectToAction("ListProjectsUnpublishedByDepartment");
        }

        /// <summary>
        /// Asks whether to delete the department's project.
        /// </summary>
        public ActionResult Delete(int? id)
        {
            PROJECT project = MyProject(id);
            if (project == null)
            {
                return HttpNotFound();
            }
            return View(SelectProject.FromProject(project));
        }

        /// <summary>
        /// Deletes the department's project with its team, mentors, comment permissions, comments and reports.
        /// </summary>
        [HttpPost]
        public ActionResult Delete(int id)
        {
            PROJECT project = MyProject(id);
            if (project == null)
            {
                return HttpNotFound();
            }
            proManagement.DeleteProjectWithRelations(id);
            SetNotification("The project \"" + project.PROJECT_NAME + "\" is deleted.", NotificationEnumeration.Success);
            return RedirectToAction("ListProjectsByDepartment");
        }

        /// <summary>
        /// The department project's details, its comments and the comment form.
        /// </summary>
        public ActionResult PostCommentFunction(int id)
        {
            PROJECT project = MyProject(id);
            if (project == null)
            {
                return HttpNotFound();
            }
            return View(CommentPage(project, new PostCommentModel()));
        }

        /// <summary>
        /// Sends the document uploaded for the project of the department.
        /// </summary>
        public ActionResult Download(int id)
        {
            return UploadedDocument(MyProject(id));
        }

        /// <summary>
        /// Adds the signed-in manager's comment to the department's project of the route's id;
        /// a blank one is answered on the page.
        /// </summary>
        [HttpPost]
        public ActionResult PostComment(PostCommentModel pcm)
        {
            int id;
            PROJECT project = int.TryParse(Convert.ToString(RouteData.Values["id"]), out id) ? MyProject(id) : null;
            if (project == null)
            {
                return HttpNotFound();
            }
            if (string.IsNullOrWhiteSpace(pcm.commentContent))
            {
                ModelState.AddModelError("commentContent", "Please write a comment.");
            }
            if (!ModelState.IsValid)
            {
                return View("PostCommentFunction", CommentPage(project, pcm));
            }
            USER me = userManagement.GetUserByEmail(User.Identity.Name);
            proManagement.AddComment(new COMMENT { PROJECT_ID = id, USER_ID = me.USER_ID, CONTENT = pcm.commentContent.Trim(), COMMENT_TIME = DateTime.Now });
            SetNotification("Your comment is posted.", NotificationEnumeration.Success);
            return RedirectToAction("PostCommentFunction", new { id = id });
        }

        /// <summary>
        /// Compares the project's abstract with the department's other projects and shows the result.
        /// </summary>
        public ActionResult CheckDuplication(int id)
        {
            PROJECT project = MyProject(id);
            if (project == null)
            {
                return HttpNotFound();
            }
            List<PROJECT> others = proManagement.SearchProjects(null, MyDepartment(), null, null, null);
            Session["DuplicationResult"] = Admin.Controllers.ProjectController.CompareWithOthers(project, others);
            return RedirectToAction("ShowDuplicationResult");
        }

        /// <summary>
        /// The last duplication check: the other projects, most alike first.
        /// </summary>
        public ActionResult ShowDuplicationResult()
        {
            var results = Session["DuplicationResult"] as List<DuplicationResult>;
            if (results == null)
            {
                SetNotification("Choose a project to check first.", NotificationEnumeration.Warning);
                return RedirectToAction("ListProjectsByDepartment");
            }
            return View(results);
        }

        /// <summary>
        /// The reports written by students (role 4) or by faculty (role 3) on the department's projects.
        /// </summary>
        public ActionResult ListOfReportsForManager(int role)
        {
            viewModelReport.list = Admin.Controllers.ProjectController.ReportRows(reportManagement.GetReportsByAuthorRole(role, MyDepartment()), this.dimData);
            ViewBag.Role = role;
            return View(viewModelReport);
        }

        /// <summary>
        /// One report on a department's project, in full.
        /// </summary>
        public ActionResult ReportDetail(int id)
        {
            REPORT report = reportManagement.GetReportWithDetails(id);
            if (report == null || report.PROJECT.DEADLINE.DEPARTMENT_ID != MyDepartment())
            {
                return HttpNotFound();
            }
            return View(Admin.Controllers.ProjectController.ToReportModel(report));
        }

        /// <summary>
        /// A long text cut to its first MAX_Result characters and "...", for the lists.
        /// </summary>
        private string dimData(string s)
        {
            if (s == null || s.Length <= MAX_Result)
            {
                return s;
            }
            return s.Substring(0, MAX_Result) + "...";
        }

        /// <summary>
        /// The signed-in manager's department (0 when they have none: no project is theirs).
        /// A project's department is its deadline's.
        /// </summary>
        private int MyDepartment()
        {
            USER me = userManagement.GetUserByEmail(User.Identity.Name);
            return me == null ? 0 : me.DEPARTMENT_ID ?? 0;
        }

        /// <summary>
        /// The project with its details when it is of the manager's department, else null.
        /// </summary>
        private PROJECT MyProject(int? id)
        {
            PROJECT project = id.HasValue ? proManagement.GetProjectWithDetails(id.Value) : null;
            return project != null && project.DEADLINE.DEPARTMENT_ID == MyDepartment() ? project : null;
        }

        private CommentViewManagerModel CommentPage(PROJECT project, PostCommentModel form)
        {
            return new CommentViewManagerModel
            {
                detaisProject = DetailsInformation.FromProject(project),
                listListComment = proManagement.GetCommentsByProject(project.PROJECT_ID).Select(ListComment.FromComment).ToList(),
                postCommentModel = form
            };
        }
    }
}
