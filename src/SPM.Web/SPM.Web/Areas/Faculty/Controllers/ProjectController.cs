/*
 * Serves a signed-in faculty member's project pages. Actions that show personal data resolve the
 * member from the sign-in e-mail and limit projects to those they mentor (either mentor slot) or
 * hold a comment permission on. Search actions accept a possibly null posted filter, apply text
 * filters in the database, then attach each project's leader in memory and filter by student name
 * there. Comments, status changes and reports re-check mentorship or permission for the target
 * project before writing; comments and reports redirect after saving. The duplication check scores
 * one project against all others and hands the sorted result to its page through the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using LinqToDB;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Areas.Faculty.Models;
using SPM.Web.Controllers;
using SPM.Web.Helpers;

namespace SPM.Web.Areas.Faculty.Controllers
{
    /// <summary>
    /// The faculty member's projects: those they mentor and those they may comment on,
    /// comments, status, the duplication check, published projects and reports.
    /// </summary>
    [FacultyOnly]
    public class ProjectController : BaseController
    {
        /// <summary>
        /// Session slot that carries the scored list from CheckDuplication to ShowDuplicationResult
        /// across the redirect; a later check in the same session overwrites it.
        /// </summary>
        private const string DuplicationKey = "Faculty.Duplication";

        /// <summary>
        /// userManager and userManagement hold the same instance.
        /// </summary>
        private IUserManagement userManager;
        private IProjectManagement proManagement;
        private IUserManagement userManagement;
        private IMentorManagement mentorManagement;
        private IReportManagement reportManagement;
        private SPMDataClassDataContext ctx;
        /// <summary>
        /// Empty filters used for first loads and whenever a search action receives null.
        /// </summary>
        private SearchProjectByFacultyEmailModel viewModelSearchF;
        /// <summary>
        /// Caps the published-project and report lists; it is applied after the in-memory name
        /// filters, so it limits matches, not candidates. The mentored and permitted project lists
        /// have no cap.
        /// </summary>
        private int MAX_Result = 100;
        private SearchProjectModel viewModel;
        private SearchReportModel viewModelReport;

        public ProjectController()
        {
            // One data context backs every manager as well as the controller's own queries,
            // inserts and updates, for as long as the instance lives.
            ctx = new SPMDataClassDataContext();
            userManager = new UserManagement(ctx);
            userManagement = userManager;
            proManagement = new ProjectManagement(ctx);
            mentorManagement = new MentorManagement(ctx);
            reportManagement = new ReportManagement(ctx);
            viewModelSearchF = new SearchProjectByFacultyEmailModel();
            viewModel = new SearchProjectModel();
            viewModelReport = new SearchReportModel();
        }

        public ActionResult test()
        {
            return RedirectToAction("Index2");
        }

        /// <summary>
        /// The projects page: the search form and the mentored projects.
        /// </summary>
        public ActionResult Index2()
        {
            // The status and progress name lists must be in ViewBag before the search form
            // renders; the model's list stays unset here.
            FillSearchLists();
            return View(viewModelSearchF);
        }

        /// <summary>
        /// The table of the projects the member mentors.
        /// </summary>
        public ActionResult ListProjectsByEmail()
        {
            // An empty filter, so every mentored project is listed, ordered by name.
            return PartialView(SelectProjects(MentoredProjects(CurrentUser().USER_ID), viewModelSearchF));
        }

        public ActionResult SearchListProjectsByEmail(SearchProjectByFacultyEmailModel spbfe)
        {
            // A null binding falls back to the empty filter, which lists every mentored project.
            spbfe = spbfe ?? viewModelSearchF;
            spbfe.list = SelectProjects(MentoredProjects(CurrentUser().USER_ID), spbfe);
            FillSearchLists();
            return View("Index2", spbfe);
        }

        /// <summary>
        /// The mentored projects of one status.
        /// </summary>
        public ActionResult GetStatus(string status)
        {
            // The status is matched exactly against the status name after trimming; an empty or
            // missing status drops the filter and lists all mentored projects.
            return SearchListProjectsByEmail(new SearchProjectByFacultyEmailModel { searchStatusname = status });
        }

        /// <summary>
        /// The page of the projects the member has been allowed to comment on.
        /// </summary>
        public ActionResult ListProjectsByPermission()
        {
            return View();
        }

        public ActionResult ListProjectForComment()
        {
            // Only projects with a comment-permission row for the member; projects they only
            // mentor are not in this list.
            return PartialView(SelectProjects(PermittedProjects(CurrentUser().USER_ID), viewModelSearchF));
        }

        /// <summary>
        /// A project's details and comments, the comment form and, for a mentor, the status list.
        /// </summary>
        public ActionResult PostCommentFunction(int id)
        {
            USER user = CurrentUser();
            // Both checks must pass before CommentModel, whose First throws when the id has no
            // project.
            if (proManagement.GetProjectById(id) == null || !MayComment(user.USER_ID, id))
            {
                SetNotification("You may not open this project.", NotificationEnumeration.Error);
                return RedirectToAction("Index2");
            }
            return View(CommentModel(id, user.USER_ID));
        }

        /// <summary>
        /// Sends the document uploaded for the project to its mentors and the members allowed to comment on it.
        /// </summary>
        public ActionResult Download(int id)
        {
            // When the member may not comment, UploadedDocument receives null instead of the
            // project.
            return UploadedDocument(MayComment(CurrentUser().USER_ID, id) ? proManagement.GetProjectById(id) : null);
        }

        /// <summary>
        /// Adds a comment to the project of the route's id, the page the form was posted from.
        /// </summary>
        [HttpPost]
        public ActionResult PostComment([Bind(Prefix = "postCommentModel")] PostCommentFacultyModel pcm)
        {
            // The id comes from the route of the page that posted the form, not from the posted
            // model.
            int? id = RouteProjectId();
            USER user = CurrentUser();
            // MayComment can only be true for an id with a project row, because both of its
            // queries start from PROJECTs, so CommentModel below always finds the project.
            if (id == null || !MayComment(user.USER_ID, id.Value))
            {
                SetNotification("You may not comment on this project.", NotificationEnumeration.Error);
                return RedirectToAction("Index2");
            }
            // The error key carries the postCommentModel prefix so it shows next to the prefixed
            // field; whitespace-only text counts as empty.
            if (pcm == null || string.IsNullOrWhiteSpace(pcm.commentContent))
            {
                ModelState.AddModelError("postCommentModel.commentContent", "Write a comment.");
            }
            if (!ModelState.IsValid)
            {
                // The page is rebuilt and the typed text put back, so nothing is lost on
                // redisplay.
                CommentViewModelFaculty model = CommentModel(id.Value, user.USER_ID);
                model.postCommentModel = pcm;
                return View("PostCommentFunction", model);
            }
            // Inserted straight through the shared context with the trimmed text and the server's
            // local time.
            ctx.Insert(new COMMENT
            {
                PROJECT_ID = id.Value,
                USER_ID = user.USER_ID,
                CONTENT = pcm.commentContent.Trim(),
                COMMENT_TIME = DateTime.Now
            });
            SetNotification("Your comment was posted.", NotificationEnumeration.Success);
            // Redirecting after the insert keeps a page refresh from posting the same comment
            // again.
            return RedirectToAction("PostCommentFunction", new { id = id.Value });
        }

        /// <summary>
        /// Sets the status of the project of the route's id (the page shown), for its mentor.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult GetProjectStatusChanged(int statusId)
        {
            int? id = RouteProjectId();
            STATUS status = ctx.STATUSs.FirstOrDefault(s => s.STATUS_ID == statusId);
            // The status id must name an existing row and the member must mentor the route's
            // project; the anti-forgery token must also be posted with the request.
            if (id == null || status == null || !IsMentor(CurrentUser().USER_ID, id.Value))
            {
                return Json(new { success = false, message = "You may not change the status of this project." });
            }
            // LinqToDB runs this as a single UPDATE in the database without loading the project;
            // the reply names the new status.
            ctx.PROJECTs.Where(p => p.PROJECT_ID == id.Value).Set(p => p.STATUS_ID, statusId).Update();
            return Json(new { success = true, message = "The status is now " + status.STATUS_NAME + "." });
        }

        /// <summary>
        /// The project id of the route, or null.
        /// </summary>
        private int? RouteProjectId()
        {
            int id;
            // A missing route value becomes an empty string, so TryParse fails and null is
            // returned; "12" gives 12, "abc" gives null.
            return int.TryParse(Convert.ToString(RouteData.Values["id"]), out id) ? id : (int?)null;
        }

        /// <summary>
        /// Compares the project's name and abstract with every other project's.
        /// </summary>
        public ActionResult CheckDuplication(int id)
        {
            // Only the project has to exist; its name and abstract are joined by a space, and a
            // null abstract adds nothing.
            PROJECT project = proManagement.GetProjectById(id);
            if (project == null)
            {
                return HttpNotFound();
            }
            string text = project.PROJECT_NAME + " " + project.ABSTRACT;
            // Each other project is scored by DuplicationHelper.Compare and the list sorted
            // highest score first; it is kept in session and the browser redirected, so refreshing
            // the result page does not rescore.
            Session[DuplicationKey] = proManagement.GetAllProjects()
                .Where(p => p.PROJECT_ID != id)
                .Select(p => new DuplicationResult
                {
                    Project1_ID = project.PROJECT_ID,
                    Project1_Name = project.PROJECT_NAME,
                    Project2_ID = p.PROJECT_ID,
                    Project2_Name = p.PROJECT_NAME,
                    percent = DuplicationHelper.Compare(text, p.PROJECT_NAME + " " + p.ABSTRACT)
                })
                .OrderByDescending(r => r.percent)
                .ToList();
            return RedirectToAction("ShowDuplicationResult");
        }

        public ActionResult ShowDuplicationResult()
        {
            // A missing or expired session entry shows an empty list rather than failing.
            return View(Session[DuplicationKey] as List<DuplicationResult> ?? new List<DuplicationResult>());
        }

        public ActionResult PublishedProject()
        {
            // Only projects with PUBLISH_STATUS 1 are listed, whoever mentors them.
            viewModel.list = PublishedProjects(viewModel);
            FillSearchLists();
            return View(viewModel);
        }

        public ActionResult SearchProjectPublish(SearchProjectModel spbl)
        {
            spbl = spbl ?? viewModel;
            spbl.list = PublishedProjects(spbl);
            FillSearchLists();
            return View("PublishedProject", spbl);
        }

        /// <summary>
        /// The member's own reports.
        /// </summary>
        public ActionResult ListOfReports()
        {
            // Reuses the search action with the empty filter, so the member's reports appear
            // newest first, up to MAX_Result.
            return SearchListOfReports(viewModelReport);
        }

        public ActionResult SearchListOfReports(SearchReportModel srm)
        {
            int userId = CurrentUser().USER_ID;
            srm = srm ?? viewModelReport;
            // Reports the member wrote, on any project.
            srm.list = Reports(ctx.REPORTs.Where(r => r.USER_ID == userId), srm);
            FillSearchLists();
            return View("ListOfReports", srm);
        }

        /// <summary>
        /// The students' reports on the projects the member mentors.
        /// </summary>
        public ActionResult ListOfReportsFromStudents()
        {
            return SearchReportsFromStudents(viewModelReport);
        }

        public ActionResult SearchReportsFromStudents(SearchReportModel srm)
        {
            // This query is not run here; it is embedded in the reports query below and evaluated
            // by the database together with it.
            var mentored = MentoredProjects(CurrentUser().USER_ID).Select(p => p.PROJECT_ID);
            srm = srm ?? viewModelReport;
            // Only reports whose author has the Student role and whose project the member mentors;
            // the member's own reports fail the role test.
            srm.list = Reports(ctx.REPORTs.Where(r => r.USER.ROLE.ROLE_NAME == "Student" && mentored.Contains(r.PROJECT_ID)), srm);
            FillSearchLists();
            return View("ListOfReportsFromStudents", srm);
        }

        /// <summary>
        /// The form of the member's report on a mentored project.
        /// </summary>
        public ActionResult ReportInstructionProgress()
        {
            FillReportLists(CurrentUser().USER_ID);
            return View(new ReportModel());
        }

        [HttpPost]
        public ActionResult ReportInstructionProgress(ReportModel report)
        {
            int userId = CurrentUser().USER_ID;
            // All checks run and their errors collect; IsMentor also rejects an unselected or
            // unknown project id, and the progress id must exist.
            if (!IsMentor(userId, report.projectID))
            {
                ModelState.AddModelError("projectID", "Choose a project you mentor.");
            }
            if (!ctx.PROGRESSs.Any(p => p.PROGRESS_ID == report.progressID))
            {
                ModelState.AddModelError("progressID", "Choose a progress level.");
            }
            if (string.IsNullOrWhiteSpace(report.title))
            {
                ModelState.AddModelError("title", "Enter a title.");
            }
            if (string.IsNullOrWhiteSpace(report.contents))
            {
                ModelState.AddModelError("contents", "Write the contents.");
            }
            if (!ModelState.IsValid)
            {
                // ViewBag does not survive the post, so the lists are rebuilt before redisplay.
                FillReportLists(userId);
                return View(report);
            }
            // Saved through the report manager with trimmed text and local time; the redirect
            // keeps a refresh from saving it twice.
            reportManagement.AddReport(new REPORT
            {
                PROJECT_ID = report.projectID,
                USER_ID = userId,
                TITLE = report.title.Trim(),
                CONTENT = report.contents.Trim(),
                REPORT_TIME = DateTime.Now,
                PROGRESS_ID = report.progressID
            });
            SetNotification("Your report was saved.", NotificationEnumeration.Success);
            return RedirectToAction("ListOfReports");
        }

        /// <summary>
        /// One report: the member's own or one on a project they mentor.
        /// </summary>
        public ActionResult ReportDetail(int id)
        {
            int userId = CurrentUser().USER_ID;
            // The empty filter applies no narrowing; a report that is neither the member's own nor
            // on a mentored project gets the same 404 as a missing one.
            ReportModel report = Reports(ctx.REPORTs.Where(r => r.REPORT_ID == id), viewModelReport).FirstOrDefault();
            if (report == null || (report.userID != userId && !IsMentor(userId, report.projectID)))
            {
                return HttpNotFound();
            }
            // Filled only here, as the report query does not gather team members.
            report.teamMembers = TeamMembers(report.projectID);
            return View(report);
        }

        private USER CurrentUser()
        {
            // The FacultyOnly check has already matched this e-mail to a Faculty user row.
            return userManager.GetUserByEmail(User.Identity.Name);
        }

        private IQueryable<PROJECT> MentoredProjects(int userId)
        {
            // Either mentor slot counts; the result is an unrun query, so callers add conditions
            // and the database evaluates them together.
            return ctx.PROJECTs.Where(p => ctx.MENTORs.Any(m => m.PROJECT_ID == p.PROJECT_ID && (m.MENTOR_ONE == userId || m.MENTOR_TWO == userId)));
        }

        private IQueryable<PROJECT> PermittedProjects(int userId)
        {
            // Permission rows only; mentoring alone does not put a project here.
            return ctx.PROJECTs.Where(p => ctx.PERMISSION_COMMENTs.Any(c => c.PROJECT_ID == p.PROJECT_ID && c.USER_ID == userId));
        }

        private bool IsMentor(int userId, int projectId)
        {
            return MentoredProjects(userId).Any(p => p.PROJECT_ID == projectId);
        }

        private bool MayComment(int userId, int projectId)
        {
            return IsMentor(userId, projectId) || PermittedProjects(userId).Any(p => p.PROJECT_ID == projectId);
        }

        /// <summary>
        /// The student of each project: its team leader, else the user who made it.
        /// </summary>
        private Dictionary<int, USER> Leaders(List<int> projectIds)
        {
            // One query loads leader rows with their users for all ids at once; when a project has
            // several leader rows, an unspecified one wins, since the rows are not ordered.
            var leaders = ctx.TEAM_ROLEs.LoadWith(t => t.USER)
                .Where(t => t.IS_LEADER && projectIds.Contains(t.PROJECT_ID))
                .ToList()
                .GroupBy(t => t.PROJECT_ID)
                .ToDictionary(g => g.Key, g => g.First().USER);
            // Projects without a leader fall back to their creator, and projects with neither are
            // left out. E.g. project 7 with leader user 3 and creator 5 maps to 3; project 8 with
            // no leader and creator 5 maps to 5. An empty id list yields an empty dictionary.
            foreach (PROJECT p in ctx.PROJECTs.LoadWith(p => p.USER).Where(p => p.USER_ID != null && projectIds.Contains(p.PROJECT_ID)).ToList())
            {
                if (!leaders.ContainsKey(p.PROJECT_ID))
                {
                    leaders[p.PROJECT_ID] = p.USER;
                }
            }
            return leaders;
        }

        private string TeamMembers(int projectId)
        {
            // Every team member, leader included, joined by a comma and space in no set order; a
            // project without members gives an empty string.
            return string.Join(", ", ctx.TEAM_ROLEs.Where(t => t.PROJECT_ID == projectId).Select(t => t.USER.FULLNAME).ToList());
        }

        private List<SelectProjectByFacultyEmailModel> SelectProjects(IQueryable<PROJECT> projects, SearchProjectByFacultyEmailModel search)
        {
            // Null filters become empty and all are trimmed; an empty filter is skipped.
            string projectName = (search.searchProjectName ?? "").Trim();
            string status = (search.searchStatusname ?? "").Trim();
            string code = (search.searchCode ?? "").Trim();
            // Name and code match as substrings and status by exact name; all three are applied in
            // the database before anything is loaded.
            if (projectName != "")
            {
                projects = projects.Where(p => p.PROJECT_NAME.Contains(projectName));
            }
            if (status != "")
            {
                projects = projects.Where(p => p.STATUS.STATUS_NAME == status);
            }
            if (code != "")
            {
                projects = projects.Where(p => p.CODE.Contains(code));
            }
            // Rows are sorted by project name and carry the comment count from the same query.
            var list = projects.OrderBy(p => p.PROJECT_NAME).Select(p => new SelectProjectByFacultyEmailModel
            {
                pId = p.PROJECT_ID,
                projectName = p.PROJECT_NAME,
                statusName = p.STATUS.STATUS_NAME,
                statusId = p.STATUS_ID,
                code = p.CODE,
                numberOfComment = p.COMMENTs.Count()
            }).ToList();
            // The student shown is the leader or, failing that, the creator, attached in memory
            // after the query.
            var leaders = Leaders(list.Select(p => p.pId).ToList());
            foreach (var item in list)
            {
                USER leader;
                if (leaders.TryGetValue(item.pId, out leader))
                {
                    item.studentId = leader.USER_ID;
                    item.fullName = leader.FULLNAME;
                    item.email = leader.EMAIL;
                }
            }
            // The student filter runs after loading, since the student is found in memory; it
            // matches name or e-mail, ignoring case, and drops projects that have no student.
            if (!string.IsNullOrWhiteSpace(search.searchStudentName))
            {
                string name = search.searchStudentName.Trim();
                list = list.Where(p => Contains(p.fullName, name) || Contains(p.email, name)).ToList();
            }
            return list;
        }

        private List<SelectProject> PublishedProjects(SearchProjectModel search)
        {
            // Only projects with PUBLISH_STATUS 1; the filters below narrow them further.
            var projects = ctx.PROJECTs.Where(p => p.PUBLISH_STATUS == 1);
            string projectName = (search.searchNameProject ?? "").Trim();
            string status = (search.searchStatusProject ?? "").Trim();
            if (projectName != "")
            {
                projects = projects.Where(p => p.PROJECT_NAME.Contains(projectName));
            }
            if (status != "")
            {
                projects = projects.Where(p => p.STATUS.STATUS_NAME == status);
            }
            var list = projects.OrderBy(p => p.PROJECT_NAME).Select(p => new SelectProject
            {
                projectId = p.PROJECT_ID,
                typeProjectName = p.PROJECT_TYPE.TYPE_NAME,
                projectName = p.PROJECT_NAME,
                statusname = p.STATUS.STATUS_NAME,
                code = p.CODE,
                publishStatus = p.PUBLISH_STATUS
            }).ToList();
            var leaders = Leaders(list.Select(p => p.projectId).ToList());
            foreach (var item in list)
            {
                USER leader;
                if (leaders.TryGetValue(item.projectId, out leader))
                {
                    item.userId = leader.USER_ID;
                    item.userName = leader.FULLNAME;
                    item.userEmail = leader.EMAIL;
                }
            }
            if (!string.IsNullOrWhiteSpace(search.searchStudentName))
            {
                string name = search.searchStudentName.Trim();
                list = list.Where(p => Contains(p.userName, name) || Contains(p.userEmail, name)).ToList();
            }
            // The cap applies after the student filter, so at most 100 matches are kept, in name
            // order.
            return list.Take(MAX_Result).ToList();
        }

        private List<ReportModel> Reports(IQueryable<REPORT> reports, SearchReportModel search)
        {
            string projectName = (search.searchProjectName ?? "").Trim();
            string status = (search.searchStatus ?? "").Trim();
            string progress = (search.searchProgress ?? "").Trim();
            if (projectName != "")
            {
                reports = reports.Where(r => r.PROJECT.PROJECT_NAME.Contains(projectName));
            }
            if (status != "")
            {
                reports = reports.Where(r => r.PROJECT.STATUS.STATUS_NAME == status);
            }
            if (progress != "")
            {
                reports = reports.Where(r => r.PROGRESS.PROGRESS_NAME == progress);
            }
            // Newest reports first; the filters above have already narrowed the query.
            var list = reports.OrderByDescending(r => r.REPORT_TIME).Select(r => new ReportModel
            {
                reportID = r.REPORT_ID,
                userID = r.USER_ID,
                email = r.USER.EMAIL,
                fullName = r.USER.FULLNAME,
                projectID = r.PROJECT_ID,
                projectName = r.PROJECT.PROJECT_NAME,
                projectAbstract = r.PROJECT.ABSTRACT,
                code = r.PROJECT.CODE,
                teamName = r.PROJECT.TEAM_NAME,
                projectType = r.PROJECT.PROJECT_TYPE.TYPE_NAME,
                statusName = r.PROJECT.STATUS.STATUS_NAME,
                time = r.REPORT_TIME,
                title = r.TITLE,
                contents = r.CONTENT,
                progressID = r.PROGRESS_ID,
                progress = r.PROGRESS.PROGRESS_NAME
            }).ToList();
            // Leaders are fetched only when this filter is set, and only their full name is
            // matched, not their e-mail; reports on projects with no leader or creator drop out.
            if (!string.IsNullOrWhiteSpace(search.searchTeamlead))
            {
                var leaders = Leaders(list.Select(r => r.projectID).Distinct().ToList());
                string name = search.searchTeamlead.Trim();
                list = list.Where(r => leaders.ContainsKey(r.projectID) && Contains(leaders[r.projectID].FULLNAME, name)).ToList();
            }
            // The cap comes after filtering, so this keeps the 100 newest matching reports.
            return list.Take(MAX_Result).ToList();
        }

        private static bool Contains(string text, string part)
        {
            // Null text never matches; case is ignored, e.g. ("Team Lead", "lead") gives true, and
            // an empty part matches any non-null text.
            return text != null && text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private CommentViewModelFaculty CommentModel(int id, int userId)
        {
            // First throws when the id has no project, so callers check before calling; type and
            // status are loaded in the same query.
            PROJECT project = ctx.PROJECTs.LoadWith(p => p.PROJECT_TYPE).LoadWith(p => p.STATUS).First(p => p.PROJECT_ID == id);
            // ViewBag.IsMentor tells the view whether to offer the status list, which preselects
            // the project's current status.
            ViewBag.IsMentor = IsMentor(userId, id);
            ViewBag.ProjectId = id;
            ViewBag.Statuses = new SelectList(ctx.STATUSs.OrderBy(s => s.STATUS_ID).ToList(), "STATUS_ID", "STATUS_NAME", project.STATUS_ID);
            // A project with no upload date gets DateTime.MinValue; comments are listed oldest
            // first with their author's e-mail, and an empty comment form is attached.
            return new CommentViewModelFaculty
            {
                detaisProject = new DetailsInformationFaculty
                {
                    projectType = project.PROJECT_TYPE.TYPE_NAME,
                    projectName = project.PROJECT_NAME,
                    teamName = project.TEAM_NAME,
                    teamMember = TeamMembers(id),
                    abstractProject = project.ABSTRACT,
                    code = project.CODE,
                    status = project.STATUS.STATUS_NAME,
                    statusId = project.STATUS_ID,
                    uploadFile = project.UPLOAD_FILE,
                    uploadDate = project.DATE_UPLOAD ?? DateTime.MinValue
                },
                listListComment = ctx.COMMENTs.Where(c => c.PROJECT_ID == id).OrderBy(c => c.COMMENT_TIME).Select(c => new ListCommentFaculty
                {
                    commentContent = c.CONTENT,
                    email = c.USER.EMAIL,
                    commentTime = c.COMMENT_TIME
                }).ToList(),
                postCommentModel = new PostCommentFacultyModel()
            };
        }

        private void FillSearchLists()
        {
            // Names, not ids, because the search filters compare status and progress names.
            ViewBag.Statuses = ctx.STATUSs.OrderBy(s => s.STATUS_ID).Select(s => s.STATUS_NAME).ToList();
            ViewBag.Progresses = ctx.PROGRESSs.OrderBy(p => p.PROGRESS_ID).Select(p => p.PROGRESS_NAME).ToList();
        }

        private void FillReportLists(int userId)
        {
            // Ids with names shown, because the report form posts projectID and progressID; only
            // mentored projects are offered.
            ViewBag.Projects = new SelectList(MentoredProjects(userId).OrderBy(p => p.PROJECT_NAME).ToList(), "PROJECT_ID", "PROJECT_NAME");
            ViewBag.Progresses = new SelectList(ctx.PROGRESSs.OrderBy(p => p.PROGRESS_ID).ToList(), "PROGRESS_ID", "PROGRESS_NAME");
        }
    }
}
