/*
 * Serves a student's project pages. Every action that touches one project first loads it through
 * GetProjectOfStudent with the signed-in user's id, and a null result goes to the Student area's
 * NotFound page. Form posts validate with ModelState, including database checks from
 * CheckProjectForm and the report checks; on failure they refill the ViewBag select lists and show
 * the form again. On success they save through the shared data context, set a notification and
 * redirect. List pages build view rows from entities in memory, and their search actions narrow
 * those rows with case-insensitive substring filters before reusing the list view.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Areas.Faculty.Models;
using SPM.Web.Areas.Student.Models;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Student.Controllers
{
    /// <summary>
    /// The student's projects: create and edit them, list them, upload their document, report
    /// their progress; and the list of published projects.
    /// </summary>
    [StudentOnly]
    public class ProjectController : BaseController
    {
        /// <summary>
        /// Status id that both Edit actions treat as closed; such a project goes to the Admin
        /// area's EditProjectClosed page instead of the form.
        /// </summary>
        private const int ClosedStatus = 4;

        private SPMDataClassDataContext ctx;
        private IUserManagement userManager;
        private IProjectManagement proManager;
        private IReportManagement reportManagement;
        /// <summary>
        /// These fields are scratch space filled within one action; MVC makes a new controller for
        /// each request by default, so nothing carries over between requests.
        /// </summary>
        private IEnumerable<PROJECT> project;
        private List<SelectProjectModel> listProject;
        private Models.SearchProjectModel viewModelSearch;
        private Admin.Models.SearchProjectModel viewModel;
        private SearchReportModel viewModelReport;

        public ProjectController()
        {
            // All three managers and the direct ctx queries below use this one data context.
            ctx = new SPMDataClassDataContext();
            userManager = new UserManagement(ctx);
            proManager = new ProjectManagement(ctx);
            reportManagement = new ReportManagement(ctx);
            viewModelSearch = new Models.SearchProjectModel();
            viewModel = new Admin.Models.SearchProjectModel();
            viewModelReport = new SearchReportModel();
        }

        /// <summary>
        /// The form of a new project.
        /// </summary>
        public ActionResult Create()
        {
            FillProjectLists();
            return View(new AddProjectStudentModel());
        }

        /// <summary>
        /// Makes the project: the student is its leader, it starts new and unpublished, and it
        /// takes the code of its deadline.
        /// </summary>
        [HttpPost]
        public ActionResult Create(AddProjectStudentModel pro)
        {
            // CheckProjectForm runs first so its database checks join the attribute errors before
            // IsValid is read; when the state is valid, the deadline is non-null and projectType
            // parses.
            DEADLINE deadline = CheckProjectForm(pro);
            if (!ModelState.IsValid)
            {
                // The select lists live in ViewBag, which doesn't survive the post, so they are
                // refilled before the form is shown again.
                FillProjectLists();
                return View(pro);
            }
            USER me = CurrentUser();
            // The project's code is copied from the chosen deadline, so a deadline coded D1 gives
            // the project the code D1.
            var item = new PROJECT
            {
                PROJECT_NAME = pro.projectName.Trim(),
                ABSTRACT = pro.projectAbstract,
                TYPE_ID = int.Parse(pro.projectType),
                TEAM_NAME = pro.teamName.Trim(),
                CODE = deadline.CODE,
                DEADLINE_ID = deadline.DEADLINE_ID,
                STATUS_ID = 1,
                USER_ID = me.USER_ID,
                PUBLISH_STATUS = 0
            };
            // The creator's id goes both into USER_ID above and to AddProjectWithLeader.
            proManager.AddProjectWithLeader(item, me.USER_ID);
            SetNotification("The project " + item.PROJECT_NAME + " was created.", NotificationEnumeration.Success);
            // Redirects after the post so that refreshing the page doesn't submit the form again.
            return RedirectToAction("ListMyProjects");
        }

        /// <summary>
        /// The form of one of the student's projects; a closed project can't be edited.
        /// </summary>
        public ActionResult Edit(int? id)
        {
            // A missing id goes to the Student area's NotFound page, the same as a project that
            // isn't the student's.
            if (!id.HasValue)
            {
                return NotFound();
            }
            // GetProjectOfStudent is given the signed-in user's id, and a null result means there
            // is no such project for this student.
            PROJECT item = proManager.GetProjectOfStudent(id.Value, CurrentUser().USER_ID);
            if (item == null)
            {
                return NotFound();
            }
            if (item.STATUS_ID == ClosedStatus)
            {
                return RedirectToAction("EditProjectClosed", "General", new { area = "Admin" });
            }
            FillProjectLists();
            // The form carries pId and deadId so that the post can find the project and the chosen
            // deadline again.
            return View(new EditProjectStudentModel
            {
                pId = item.PROJECT_ID,
                projectName = item.PROJECT_NAME,
                projectAbstract = item.ABSTRACT,
                projectType = item.TYPE_ID.ToString(),
                teamName = item.TEAM_NAME,
                code = item.CODE,
                deadId = item.DEADLINE_ID
            });
        }

        /// <summary>
        /// Stores the changes of one of the student's projects, unless it is closed.
        /// </summary>
        [HttpPost]
        public ActionResult Edit(EditProjectStudentModel projectModel)
        {
            // pId comes back from the form, so ownership and the closed status are checked again
            // on post before anything changes.
            PROJECT item = proManager.GetProjectOfStudent(projectModel.pId, CurrentUser().USER_ID);
            if (item == null)
            {
                return NotFound();
            }
            if (item.STATUS_ID == ClosedStatus)
            {
                return RedirectToAction("EditProjectClosed", "General", new { area = "Admin" });
            }
            DEADLINE deadline = CheckProjectForm(projectModel);
            if (!ModelState.IsValid)
            {
                FillProjectLists();
                return View(projectModel);
            }
            item.PROJECT_NAME = projectModel.projectName.Trim();
            item.ABSTRACT = projectModel.projectAbstract;
            item.TYPE_ID = int.Parse(projectModel.projectType);
            item.TEAM_NAME = projectModel.teamName.Trim();
            // The code is copied again from the deadline, so switching deadlines also changes the
            // project's code.
            item.DEADLINE_ID = deadline.DEADLINE_ID;
            item.CODE = deadline.CODE;
            proManager.UpdateProject(item);
            SetNotification("The project " + item.PROJECT_NAME + " was saved.", NotificationEnumeration.Success);
            return RedirectToAction("ListMyProjects");
        }

        /// <summary>
        /// The projects that the student leads or belongs to.
        /// </summary>
        public ActionResult ListMyProjects()
        {
            viewModelSearch.list = listProject = MyProjects();
            FillStatusList();
            return View(viewModelSearch);
        }

        /// <summary>
        /// The student's projects whose name, mentor and status match the search.
        /// </summary>
        public ActionResult SearchListMyProjects(Models.SearchProjectModel spmd)
        {
            // Filters run in memory on the student's own rows, one after another, so every given
            // criterion must match; an empty field adds no filter.
            listProject = MyProjects();
            if (!string.IsNullOrWhiteSpace(spmd.searchProjectName))
            {
                listProject = listProject.Where(p => Has(p.projectName, spmd.searchProjectName)).ToList();
            }
            if (!string.IsNullOrWhiteSpace(spmd.searchMentor))
            {
                listProject = listProject.Where(p => Has(p.mentorName, spmd.searchMentor)).ToList();
            }
            if (!string.IsNullOrEmpty(spmd.searchProjectStatus))
            {
                // Status matches by id text: a search value "4" keeps rows with statusId 4, and an
                // empty value means any status.
                listProject = listProject.Where(p => p.statusId.ToString() == spmd.searchProjectStatus).ToList();
            }
            spmd.list = listProject;
            FillStatusList();
            // Reuses the ListMyProjects view with the filled search model, so the search fields
            // stay as entered.
            return View("ListMyProjects", spmd);
        }

        /// <summary>
        /// One of the student's projects with its details and comments, and the upload form.
        /// </summary>
        public ActionResult PostCommentFunction(int id)
        {
            PROJECT item = proManager.GetProjectOfStudent(id, CurrentUser().USER_ID);
            if (item == null)
            {
                return NotFound();
            }
            return View(CommentModel(item));
        }

        /// <summary>
        /// Stores the project's document under App_Data/Uploads and notes its name and date.
        /// </summary>
        [HttpPost]
        public ActionResult PostCommentFunction(HttpPostedFileBase file, int id)
        {
            // The project is checked before the file, so an upload can't attach to a project the
            // student isn't in.
            PROJECT item = proManager.GetProjectOfStudent(id, CurrentUser().USER_ID);
            if (item == null)
            {
                return NotFound();
            }
            if (file == null || file.ContentLength == 0)
            {
                ModelState.AddModelError("file", "Choose a file to upload.");
                return View(CommentModel(item));
            }
            // Backslashes become slashes so Path.GetFileName drops a client path in either style:
            // project 12 uploading C:\docs\plan.pdf stores 12_plan.pdf. The id prefix keeps
            // same-named files of different projects apart.
            string fileName = item.PROJECT_ID + "_" + Path.GetFileName(file.FileName.Replace('\\', '/'));
            string folder = Server.MapPath(UploadFolder);
            // CreateDirectory does nothing when the folder already exists, so the first upload
            // creates it.
            Directory.CreateDirectory(folder);
            file.SaveAs(Path.Combine(folder, fileName));
            // Only the file name is stored; the folder is not part of UPLOAD_FILE.
            item.UPLOAD_FILE = fileName;
            item.DATE_UPLOAD = DateTime.Now;
            proManager.UpdateProject(item);
            SetNotification("The file was uploaded.", NotificationEnumeration.Success);
            // Redirects to the GET action so a refresh doesn't upload again, and the notification
            // shows there.
            return RedirectToAction("PostCommentFunction", new { id = id });
        }

        /// <summary>
        /// Sends the document uploaded for one of the student's projects (App_Data is not served).
        /// </summary>
        public ActionResult Download(int id)
        {
            PROJECT item = proManager.GetProjectOfStudent(id, CurrentUser().USER_ID);
            // Ownership is checked first; a project the student isn't in goes to NotFound without
            // touching the file.
            return item == null ? NotFound() : UploadedDocument(item);
        }

        /// <summary>
        /// Every published project.
        /// </summary>
        public ActionResult PublishedProject()
        {
            viewModel.list = PublishedProjects();
            FillStatusList();
            return View(viewModel);
        }

        /// <summary>
        /// The published projects whose name, status and student match the search.
        /// </summary>
        public ActionResult SearchProjectPublish(Admin.Models.SearchProjectModel spbl)
        {
            // Uses the same in-memory filtering as the student's own list, but status matches by
            // name through StatusName.
            List<SelectProject> list = PublishedProjects();
            if (!string.IsNullOrWhiteSpace(spbl.searchNameProject))
            {
                list = list.Where(p => Has(p.projectName, spbl.searchNameProject)).ToList();
            }
            if (!string.IsNullOrEmpty(spbl.searchStatusProject))
            {
                // StatusName runs inside the filter, so it queries the status table once for each
                // row; an unknown id gives null, which keeps only rows whose status name is null.
                list = list.Where(p => p.statusname == StatusName(spbl.searchStatusProject)).ToList();
            }
            if (!string.IsNullOrWhiteSpace(spbl.searchStudentName))
            {
                // The student filter matches the project leader's full name, which is empty when
                // the project has no user.
                list = list.Where(p => Has(p.userName, spbl.searchStudentName)).ToList();
            }
            spbl.list = list;
            FillStatusList();
            return View("PublishedProject", spbl);
        }

        /// <summary>
        /// The reports on the student's projects.
        /// </summary>
        public ActionResult ListOfReports()
        {
            viewModelReport.list = MyReports();
            FillReportLists();
            return View(viewModelReport);
        }

        /// <summary>
        /// The reports on the student's projects that match the search.
        /// </summary>
        public ActionResult SearchListOfReports(SearchReportModel srm)
        {
            List<ReportModel> list = MyReports();
            if (!string.IsNullOrWhiteSpace(srm.searchProjectName))
            {
                list = list.Where(r => Has(r.projectName, srm.searchProjectName)).ToList();
            }
            if (!string.IsNullOrEmpty(srm.searchStatus))
            {
                // Reports match their project's status by name, with one StatusName query per
                // report as above.
                list = list.Where(r => r.statusName == StatusName(srm.searchStatus)).ToList();
            }
            if (!string.IsNullOrEmpty(srm.searchProgress))
            {
                // Progress matches by id text: "2" keeps reports with progressID 2.
                list = list.Where(r => r.progressID.ToString() == srm.searchProgress).ToList();
            }
            if (!string.IsNullOrWhiteSpace(srm.searchTeamlead))
            {
                // The team-lead filter looks at fullName, which holds the project's leader, not
                // the report's writer.
                list = list.Where(r => Has(r.fullName, srm.searchTeamlead)).ToList();
            }
            srm.list = list;
            FillReportLists();
            return View("ListOfReports", srm);
        }

        /// <summary>
        /// The form of a progress report on one of the student's projects.
        /// </summary>
        public ActionResult ReportProjectProgress()
        {
            FillReportFormLists();
            return View(new ReportModel());
        }

        /// <summary>
        /// Stores the progress report: title, contents and progress level on one of the student's projects.
        /// </summary>
        [HttpPost]
        public ActionResult ReportProjectProgress(ReportModel report)
        {
            USER me = CurrentUser();
            // The project id is posted by the form, so it is checked against the student's own
            // projects; each failed check adds an error, so all problems show at once.
            if (proManager.GetProjectOfStudent(report.projectID, me.USER_ID) == null)
            {
                ModelState.AddModelError("projectID", "Choose one of your projects.");
            }
            if (string.IsNullOrWhiteSpace(report.title))
            {
                ModelState.AddModelError("title", "Enter the title.");
            }
            if (string.IsNullOrWhiteSpace(report.contents))
            {
                ModelState.AddModelError("contents", "Enter the contents.");
            }
            // The progress id must name an existing PROGRESS row.
            if (!ctx.PROGRESSs.Any(p => p.PROGRESS_ID == report.progressID))
            {
                ModelState.AddModelError("progressID", "Choose the progress level.");
            }
            if (!ModelState.IsValid)
            {
                FillReportFormLists();
                return View(report);
            }
            // The writer is the signed-in student and the time is the server clock at saving; the
            // title is non-blank here, so Trim can't meet null.
            reportManagement.AddReport(new REPORT
            {
                PROJECT_ID = report.projectID,
                USER_ID = me.USER_ID,
                TITLE = report.title.Trim(),
                CONTENT = report.contents,
                REPORT_TIME = DateTime.Now,
                PROGRESS_ID = report.progressID
            });
            SetNotification("The report was sent.", NotificationEnumeration.Success);
            return RedirectToAction("ListOfReports");
        }

        /// <summary>
        /// One report on one of the student's projects.
        /// </summary>
        public ActionResult ReportDetail(int id)
        {
            // The report is looked up among the student's own reports, so the id of another team's
            // report gives NotFound.
            REPORT item = reportManagement.GetReportsOfStudent(CurrentUser().USER_ID).FirstOrDefault(r => r.REPORT_ID == id);
            if (item == null)
            {
                return NotFound();
            }
            return View(ToReportModel(item));
        }

        /// <summary>
        /// The signed-in user is found by the identity name, which the code treats as the email.
        /// </summary>
        private USER CurrentUser()
        {
            return userManager.GetUserByEmail(User.Identity.Name);
        }

        /// <summary>
        /// Every lookup failure in this controller redirects to the Student area's General/NotFound
        /// page.
        /// </summary>
        private ActionResult NotFound()
        {
            return RedirectToAction("NotFound", "General", new { area = "Student" });
        }

        /// <summary>
        /// Case-insensitive substring test with the search text trimmed; null text never matches.
        /// Has("Smart Parking", " park ") trims the search to "park", finds it at index 6 and
        /// returns true. Callers pass part only after checking IsNullOrWhiteSpace.
        /// </summary>
        private static bool Has(string text, string part)
        {
            return text != null && text.IndexOf(part.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Turns a status id string into its name. Text that doesn't parse leaves id at 0, and an
        /// id with no STATUS row gives null.
        /// </summary>
        private string StatusName(string statusId)
        {
            int id;
            int.TryParse(statusId, out id);
            STATUS status = ctx.STATUSs.FirstOrDefault(s => s.STATUS_ID == id);
            return status == null ? null : status.STATUS_NAME;
        }

        /// <summary>
        /// Checks that the type and the deadline of the project form exist and answers the deadline.
        /// </summary>
        private DEADLINE CheckProjectForm(AddProjectModel pro)
        {
            // A type that doesn't parse or has no PROJECT_TYPE row adds a model error, so the
            // later int.Parse calls run only on text that parsed here.
            int typeId;
            if (!int.TryParse(pro.projectType, out typeId) || !ctx.PROJECT_TYPEs.Any(t => t.TYPE_ID == typeId))
            {
                ModelState.AddModelError("projectType", "Choose the project type.");
            }
            // A null deadline is returned with a model error, so callers use it only after
            // checking IsValid.
            DEADLINE deadline = ctx.DEADLINEs.FirstOrDefault(d => d.DEADLINE_ID == pro.deadId);
            if (deadline == null)
            {
                ModelState.AddModelError("deadId", "Choose a deadline.");
            }
            return deadline;
        }

        /// <summary>
        /// The Types list and the Deadlines items feed the drop-downs of the create and edit forms,
        /// and must be refilled whenever a form is shown again.
        /// </summary>
        private void FillProjectLists()
        {
            ViewBag.Types = new SelectList(ctx.PROJECT_TYPEs.OrderBy(t => t.TYPE_ID).ToList(), "TYPE_ID", "TYPE_NAME");
            // The list is read with ToList first and the text is built in memory. A deadline coded
            // D1 ending 31 May 2030 shows as "D1 - description (2030-05-31)"; one without an end
            // date drops the parentheses.
            ViewBag.Deadlines = ctx.DEADLINEs.OrderBy(d => d.END_DATE).ToList()
                .Select(d => new SelectListItem
                {
                    Value = d.DEADLINE_ID.ToString(),
                    Text = d.CODE + " - " + d.DESCRIPTION + (d.END_DATE.HasValue ? " (" + d.END_DATE.Value.ToString("yyyy-MM-dd") + ")" : "")
                })
                .ToList();
        }

        private void FillStatusList()
        {
            ViewBag.Statuses = new SelectList(ctx.STATUSs.OrderBy(s => s.STATUS_ID).ToList(), "STATUS_ID", "STATUS_NAME");
        }

        /// <summary>
        /// The report list pages need both the status and the progress lists for their search
        /// forms.
        /// </summary>
        private void FillReportLists()
        {
            FillStatusList();
            ViewBag.Progresses = new SelectList(ctx.PROGRESSs.OrderBy(p => p.PROGRESS_ID).ToList(), "PROGRESS_ID", "PROGRESS_NAME");
        }

        private void FillReportFormLists()
        {
            // Also sets the project field; the Projects list holds only the student's own
            // projects, matching the ownership check on post.
            project = proManager.GetProjectsOfStudent(CurrentUser().USER_ID);
            ViewBag.Projects = new SelectList(project, "PROJECT_ID", "PROJECT_NAME");
            ViewBag.Progresses = new SelectList(ctx.PROGRESSs.OrderBy(p => p.PROGRESS_ID).ToList(), "PROGRESS_ID", "PROGRESS_NAME");
        }

        private List<SelectProjectModel> MyProjects()
        {
            project = proManager.GetProjectsOfStudent(CurrentUser().USER_ID);
            return project.Select(p =>
            {
                // Each MENTOR row adds both its USER and USER1, with nulls dropped and a missing
                // collection treated as empty. A row with USER A and no USER1 yields mentorName
                // "A".
                List<USER> mentors = (p.MENTORs ?? new List<MENTOR>())
                    .SelectMany(m => new[] { m.USER, m.USER1 })
                    .Where(u => u != null)
                    .ToList();
                // userId falls back to 0 when the project has no USER_ID. mentorName joins the
                // mentor names with ", ", and mentorId takes the first mentor's id, or null when
                // there are no mentors.
                return new SelectProjectModel
                {
                    projectId = p.PROJECT_ID,
                    userId = p.USER_ID ?? 0,
                    statusId = p.STATUS_ID,
                    deadlineId = p.DEADLINE_ID,
                    mentorName = string.Join(", ", mentors.Select(u => u.FULLNAME)),
                    mentorId = mentors.Select(u => (int?)u.USER_ID).FirstOrDefault(),
                    fullName = p.USER == null ? "" : p.USER.FULLNAME,
                    phone = p.USER == null ? "" : p.USER.PHONE,
                    statusName = p.STATUS.STATUS_NAME,
                    projectName = p.PROJECT_NAME,
                    projectType = p.PROJECT_TYPE.TYPE_NAME,
                    projectAbstract = p.ABSTRACT,
                    descriptionDeadline = p.DEADLINE.DESCRIPTION,
                    uploadFile = p.UPLOAD_FILE,
                    code = p.CODE,
                    publishdedStatus = p.PUBLISH_STATUS
                };
            }).ToList();
        }

        private List<SelectProject> PublishedProjects()
        {
            // Rows keep the manager's order; userId falls back to 0, and the leader's name and
            // email to empty text, when the project has no user.
            return proManager.GetPublishedProjectsForStudent().Select(p => new SelectProject
            {
                projectId = p.PROJECT_ID,
                typeProjectName = p.PROJECT_TYPE.TYPE_NAME,
                projectName = p.PROJECT_NAME,
                userId = p.USER_ID ?? 0,
                userName = p.USER == null ? "" : p.USER.FULLNAME,
                userEmail = p.USER == null ? "" : p.USER.EMAIL,
                statusname = p.STATUS.STATUS_NAME,
                code = p.CODE,
                publishStatus = p.PUBLISH_STATUS
            }).ToList();
        }

        private List<ReportModel> MyReports()
        {
            // Each report is mapped after the manager returns it, reading project, status, type
            // and progress through the entity's associations.
            return reportManagement.GetReportsOfStudent(CurrentUser().USER_ID).Select(ToReportModel).ToList();
        }

        /// <summary>
        /// A report as the pages show it: fullName is the team leader, email the writer.
        /// </summary>
        private static ReportModel ToReportModel(REPORT r)
        {
            // Reads the project, its type and status, the writer and the progress through
            // associations; only a missing project leader is handled, with empty text.
            return new ReportModel
            {
                reportID = r.REPORT_ID,
                projectID = r.PROJECT_ID,
                projectName = r.PROJECT.PROJECT_NAME,
                projectAbstract = r.PROJECT.ABSTRACT,
                projectType = r.PROJECT.PROJECT_TYPE.TYPE_NAME,
                statusName = r.PROJECT.STATUS.STATUS_NAME,
                code = r.PROJECT.CODE,
                teamName = r.PROJECT.TEAM_NAME,
                fullName = r.PROJECT.USER == null ? "" : r.PROJECT.USER.FULLNAME,
                userID = r.USER_ID,
                email = r.USER.EMAIL,
                title = r.TITLE,
                contents = r.CONTENT,
                time = r.REPORT_TIME,
                progressID = r.PROGRESS_ID,
                progress = r.PROGRESS.PROGRESS_NAME
            };
        }

        private static CommentViewModelStudent CommentModel(PROJECT p)
        {
            // Team members are listed leaders first, since OrderByDescending puts true before
            // false, and each leader is marked, as in "A (leader), B". Comments run oldest first,
            // and a project without an upload date shows DateTime.MinValue.
            return new CommentViewModelStudent
            {
                detaisProject = new DetailsInformation
                {
                    projectType = p.PROJECT_TYPE.TYPE_NAME,
                    projectName = p.PROJECT_NAME,
                    teamName = p.TEAM_NAME,
                    teamMember = string.Join(", ", (p.TEAM_ROLEs ?? new List<TEAM_ROLE>())
                        .OrderByDescending(t => t.IS_LEADER)
                        .Select(t => t.USER.FULLNAME + (t.IS_LEADER ? " (leader)" : ""))),
                    abstractProject = p.ABSTRACT,
                    code = p.CODE,
                    status = p.STATUS.STATUS_NAME,
                    uploadFile = p.UPLOAD_FILE,
                    uploadDate = p.DATE_UPLOAD ?? DateTime.MinValue
                },
                listListComment = (p.COMMENTs ?? new List<COMMENT>())
                    .OrderBy(c => c.COMMENT_TIME)
                    .Select(c => new ListComment { commentContent = c.CONTENT, email = c.USER.EMAIL, commentTime = c.COMMENT_TIME })
                    .ToList(),
                postCommentModel = new PostCommentModel()
            };
        }
    }
}
