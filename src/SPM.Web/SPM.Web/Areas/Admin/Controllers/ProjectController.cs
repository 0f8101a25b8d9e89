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
using SPM.Web.Controllers;
using SPM.Web.Helpers;

namespace SPM.Web.Areas.Admin.Controllers
{
    /// <summary>
    /// The Admin oversees every project: publishing, comments, duplication and reports
    /// (this file), teams and who may comment (ProjectController.Teams.cs).
    /// </summary>
    [AdminOnly]
    public partial class ProjectController : ProjectTeamsController
    {
        private IUserManagement userManagement;
        private IProjectManagement proManagement;
        private SPMDataClassDataContext ctx;
        private SearchProjectModel viewModel;
        private int MAX_Result = 100;
        private SearchReportModel viewModelReport;
        private IReportManagement reportManagement;

        public ProjectController()
        {
            ctx = new SPMDataClassDataContext();
            userManagement = new UserManagement(ctx);
            proManagement = new ProjectManagement(ctx);
            viewModel = new SearchProjectModel();
            viewModelReport = new SearchReportModel();
            reportManagement = new ReportManagement(ctx);
        }

        /// <summary>
        /// Every project, with the links to publish, unpublish, comment on, check and delete it.
        /// </summary>
        public ActionResult Index()
        {
            viewModel.list = proManagement.SearchProjects(null, null, null, null, null).Select(SelectProject.FromProject).ToList();
            return View(viewModel);
        }

        /// <summary>
        /// The published projects, with the search form.
        /// </summary>
        public ActionResult IndexPublish()
        {
            viewModel.list = proManagement.SearchProjects(1, null, null, null, null).Select(SelectProject.FromProject).ToList();
            return View(viewModel);
        }

        /// <summary>
        /// The published projects whose name, status and student name contain the texts given.
        /// </summary>
        public ActionResult SearchProjectPublish(SearchProjectModel spbl)
        {
            spbl.list = proManagement.SearchProjects(1, null, spbl.searchNameProject, spbl.searchStatusProject, spbl.searchStudentName).Select(SelectProject.FromProject).ToList();
            return View("IndexPublish", spbl);
        }

        /// <summary>
        /// The projects not published, with the search form.
        /// </summary>
        public ActionResult IndexUnPublish()
        {
            viewModel.list = proManagement.SearchProjects(0, null, null, null, null).Select(SelectProject.FromProject).ToList();
            return View(viewModel);
        }

        /// <summary>
        /// The projects not published whose name, status and student name contain the texts given.
        /// </summary>
        public ActionResult SearchProjectUnPublish(SearchProjectModel spbl)
        {
            spbl.list = proManagement.SearchProjects(0, null, spbl.searchNameProject, spbl.searchStatusProject, spbl.searchStudentName).Select(SelectProject.FromProject).ToList();
            return View("IndexUnPublish", spbl);
        }

        /// <summary>
        /// Asks whether to publish the project.
        /// </summary>
        public ActionResult Published(int? id)
        {
            PROJECT project = id.HasValue ? proManagement.GetProjectWithDetails(id.Value) : null;
            if (project == null)
            {
                return HttpNotFound();
            }
            return View(SelectProject.FromProject(project));
        }

        /// <summary>
        /// Publishes the project: students and faculty see it among the published projects.
        /// </summary>
        [HttpPost]
        public ActionResult Published(int id)
        {
            PROJECT project = proManagement.GetProjectById(id);
            if (project == null)
            {
                return HttpNotFound();
            }
            proManagement.SetPublishStatus(id, 1);
            SetNotification("The project \"" + project.PROJECT_NAME + "\" is published.", NotificationEnumeration.Success);
            return RedirectToAction("IndexPublish");
        }

        /// <summary>
        /// Asks whether to unpublish the project.
        /// </summary>
        public ActionResult Unpublished(int? id)
        {
            PROJECT project = id.HasValue ? proManagement.GetProjectWithDetails(id.Value) : null;
            if (project == null)
            {
                return HttpNotFound();
            }
            return View(SelectProject.FromProject(project));
        }

        /// <summary>
        /// Takes the project off the published lists.
        /// </summary>
        [HttpPost]
        public ActionResult Unpublished(int id)
        {
            PROJECT project = proManagement.GetProjectById(id);
            if (project == null)
            {
                return HttpNotFound();
            }
            proManagement.SetPublishStatus(id, 0);
            SetNotification("The project \"" + project.PROJECT_NAME + "\" is no longer published.", NotificationEnumeration.Success);
            return RedirectToAction("IndexUnPublish");
        }

        /// <summary>
        /// Asks whether to delete the project.
        /// </summary>
        public ActionResult Delete(int? id)
        {
            PROJECT project = id.HasValue ? proManagement.GetProjectWithDetails(id.Value) : null;
            if (project == null)
            {
                return HttpNotFound();
            }
            return View(SelectProject.FromProject(project));
        }

        /// <summary>
        /// Deletes the project with its team, mentors, comment permissions, comments and reports.
        /// </summary>
        [HttpPost]
        public ActionResult Delete(int id)
        {
            PROJECT project = proManagement.GetProjectById(id);
            if (project == null)
            {
                return HttpNotFound();
            }
            proManagement.DeleteProjectWithRelations(id);
            SetNotification("The project \"" + project.PROJECT_NAME + "\" is deleted.", NotificationEnumeration.Success);
            return RedirectToAction("Index");
        }

        /// <summary>
        /// The project's details, its comments and the comment form.
        /// </summary>
        public ActionResult PostCommentFunction(int id)
        {
            PROJECT project = proManagement.GetProjectWithDetails(id);
            if (project == null)
            {
                return HttpNotFound();
            }
            return View(CommentPage(project, new PostCommentModel()));
        }

        /// <summary>
        /// Sends the document uploaded for the project.
        /// </summary>
        public ActionResult Download(int id)
        {
            return UploadedDocument(proManagement.GetProjectById(id));
        }

        /// <summary>
        /// Adds the signed-in Admin's comment to the project of the route's id; a blank one is
        /// answered on the page.
        /// </summary>
        [HttpPost]
        public ActionResult PostComment(PostCommentModel pcm)
        {
            int id;
            PROJECT project = int.TryParse(Convert.ToString(RouteData.Values["id"]), out id) ? proManagement.GetProjectWithDetails(id) : null;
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
        /// Compares the project's abstract with every other project's and shows the result.
        /// </summary>
        public ActionResult CheckDuplication(int id)
        {
            PROJECT project = proManagement.GetProjectById(id);
            if (project == null)
            {
                return HttpNotFound();
            }
            Session["DuplicationResult"] = CompareWithOthers(project, proManagement.GetAllProjects());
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
                return RedirectToAction("Index");
            }
            return View(results);
        }

        /// <summary>
        /// The reports written by students (role 4) or by faculty (role 3).
        /// </summary>
        public ActionResult ListOfReportsForManager(int role)
        {
            viewModelReport.list = ReportRows(reportManagement.GetReportsByAuthorRole(role, null), this.dimData);
            ViewBag.Role = role;
            return View(viewModelReport);
        }

        /// <summary>
        /// One report in full.
        /// </summary>
        public ActionResult ReportDetail(int id)
        {
            REPORT report = reportManagement.GetReportWithDetails(id);
            if (report == null)
            {
                return HttpNotFound();
            }
            return View(ToReportModel(report));
        }

        /// <summary>
        /// One faculty member's report on a project, with the project's details.
        /// </summary>
        public ActionResult ReportDetailFaculty(int reportID, int projectID)
        {
            REPORT report = reportManagement.GetReportWithDetails(reportID);
            if (report == null || report.PROJECT_ID != projectID)
            {
                return HttpNotFound();
            }
            return View(ToReportModel(report));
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

        private CommentViewModel CommentPage(PROJECT project, PostCommentModel form)
        {
            return new CommentViewModel
            {
                detaisProject = DetailsInformation.FromProject(project),
                listListComment = proManagement.GetCommentsByProject(project.PROJECT_ID).Select(ListComment.FromComment).ToList(),
                postCommentModel = form
            };
        }

        /// <summary>
        /// The project's abstract against each other project's, most alike first
        /// (the Manager's duplication check uses it too).
        /// </summary>
        internal static List<DuplicationResult> CompareWithOthers(PROJECT project, IEnumerable<PROJECT> others)
        {
            return others
                .Where(p => p.PROJECT_ID != project.PROJECT_ID)
                .Select(p => new DuplicationResult
                {
                    Project1_ID = project.PROJECT_ID,
                    Project1_Name = project.PROJECT_NAME,
                    Project2_ID = p.PROJECT_ID,
                    Project2_Name = p.PROJECT_NAME,
                    percent = DuplicationHelper.Compare(project.ABSTRACT, p.ABSTRACT)
                })
                .OrderByDescending(r => r.percent)
                .ToList();
        }

        /// <summary>
        /// The rows of a list of reports, their title and contents shortened by dim
        /// (the Manager's list uses it too).
        /// </summary>
        internal static List<ReportModel> ReportRows(IEnumerable<REPORT> reports, Func<string, string> dim)
        {
            return reports.Select(r =>
            {
                ReportModel row = ToReportModel(r);
                row.title = dim(row.title);
                row.contents = dim(row.contents);
                return row;
            }).ToList();
        }

        /// <summary>
        /// A report loaded with its author, progress and project, as the report pages show it.
        /// </summary>
        internal static ReportModel ToReportModel(REPORT r)
        {
            PROJECT p = r.PROJECT;
            return new ReportModel
            {
                reportID = r.REPORT_ID,
                userID = r.USER_ID,
                email = r.USER == null ? "" : r.USER.EMAIL,
                fullName = r.USER == null ? "" : r.USER.FULLNAME,
                title = r.TITLE,
                contents = r.CONTENT,
                time = r.REPORT_TIME,
                progressID = r.PROGRESS_ID,
                progress = r.PROGRESS == null ? "" : r.PROGRESS.PROGRESS_NAME,
                projectID = r.PROJECT_ID,
                projectName = p == null ? "" : p.PROJECT_NAME,
                projectAbstract = p == null ? "" : p.ABSTRACT,
                code = p == null ? "" : p.CODE,
                teamName = p == null ? "" : p.TEAM_NAME,
                statusName = p == null || p.STATUS == null ? "" : p.STATUS.STATUS_NAME,
                projectType = p == null || p.PROJECT_TYPE == null ? "" : p.PROJECT_TYPE.TYPE_NAME,
                teamMembers = p == null || p.TEAM_ROLEs == null ? "" : string.Join(", ", p.TEAM_ROLEs.Select(t => t.USER.FULLNAME))
            };
        }
    }
}
