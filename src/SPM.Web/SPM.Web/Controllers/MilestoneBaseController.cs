/*
 * Implements the list, search, create, edit and delete pages for deadlines, their milestones and
 * their reminder days (SET_DAY rows), scoped by the department a subclass returns from
 * Department(). Every lookup by id goes through FindDeadline or FindSetDay, and these return null
 * for rows outside that department, so another department's id gets the same 404 as a missing one.
 * Posts add CheckDeadline or CheckMilestone errors on top of the DataAnnotations, save through a
 * manager, set a notification and redirect. On failure they redisplay the form after refilling its
 * ViewBag lists. Views are resolved from one shared folder for both subclasses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Entities.Caching;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.Manager.Models;

namespace SPM.Web.Controllers
{
    /// <summary>
    /// The pages of the deadlines, their milestones and the days before a deadline when reminder
    /// mails go out, written once for the Admin's MilestonesController (every department) and the
    /// Manager's MilestoneController (the manager's department): each says which in Department().
    /// </summary>
    public abstract class MilestoneBaseController : BaseController
    {
        protected IProjectManagement proManagement;
        protected IUserManagement userManagement;
        protected IReportManagement reportManagement;
        protected IDeadlineManagement deadlineManagement;
        protected IMilestonesManagement milestoneManagement;
        /// <summary>
        /// Besides feeding the managers, this context is read directly by SetDeadlineLists for the
        /// cached department and program lookups.
        /// </summary>
        protected SPMDataClassDataContext ctx;
        /// <summary>
        /// Filled by Index and SeachingDeadline; SeachingDeadline also copies the search values
        /// into it so the form keeps them.
        /// </summary>
        protected SearchDeadlineModels viewModel;

        /// <summary>
        /// All managers get the same context, so an entity loaded through one manager is tracked by
        /// the context that the others save through.
        /// </summary>
        protected MilestoneBaseController()
        {
            ctx = new SPMDataClassDataContext();
            proManagement = new ProjectManagement(ctx);
            userManagement = new UserManagement(ctx);
            reportManagement = new ReportManagement(ctx);
            deadlineManagement = new DeadlineManagement(ctx);
            milestoneManagement = new MilestonesManagement(ctx);
            viewModel = new SearchDeadlineModels();
        }

        /// <summary>
        /// The deadlines page with its search form.
        /// </summary>
        public ActionResult Index()
        {
            // Passes no code and no program, where SeachingDeadline passes the form's values, and
            // in both cases the department scope. Each DEADLINE is mapped to a SearchDeadline row.
            viewModel.list = deadlineManagement.SearchDeadlines(null, null, Department()).Select(SearchDeadline.From).ToList();
            return View(viewModel);
        }

        /// <summary>
        /// Every deadline with its milestones.
        /// </summary>
        public ActionResult Details()
        {
            // Detail is called once per deadline, so this reads the milestones separately for each
            // deadline listed.
            return View(deadlineManagement.SearchDeadlines(null, null, Department()).Select(Detail).ToList());
        }

        /// <summary>
        /// Renders the Index view rather than a view of its own name, with the posted search values
        /// echoed back into the form.
        /// </summary>
        public ActionResult SeachingDeadline(SearchDeadlineModels sdl)
        {
            viewModel.searchCode = sdl.searchCode;
            viewModel.searchProgram = sdl.searchProgram;
            viewModel.list = deadlineManagement.SearchDeadlines(sdl.searchCode, sdl.searchProgram, Department()).Select(SearchDeadline.From).ToList();
            return View("Index", viewModel);
        }

        public ActionResult Create()
        {
            // With no model, the department list preselects this user's department, or nothing
            // when Department() is null.
            SetDeadlineLists(null);
            return View(new DeadlineModels());
        }

        [HttpPost]
        public ActionResult Create(DeadlineModels milestone)
        {
            // A new deadline has no milestones, so the end-date check cannot fail here and only
            // the department check applies.
            CheckDeadline(milestone, new List<MILESTONE>());
            if (ModelState.IsValid)
            {
                var item = new DEADLINE();
                // Copy trims the code and description. AddDeadline returns the new id, which opens
                // the deadline's page so its milestones can be added next.
                Copy(milestone, item);
                int id = deadlineManagement.AddDeadline(item);
                SetNotification("The deadline " + item.CODE + " was added; now add its milestones.", NotificationEnumeration.Success);
                return RedirectToAction("DeadlineDetailFull", new { id = id });
            }
            SetDeadlineLists(milestone);
            return View(milestone);
        }

        /// <summary>
        /// The milestone table of a deadline page.
        /// </summary>
        public ActionResult ListMilestoneByDeadlineID(List<MilestoneModel> list)
        {
            // A null list renders an empty table, so the view never receives null.
            return PartialView(list ?? new List<MilestoneModel>());
        }

        public ActionResult CreateMilstone(int id)
        {
            // Null both for an unknown id and for another department's deadline, so both cases
            // give 404.
            DEADLINE deadline = FindDeadline(id);
            if (deadline == null)
            {
                return HttpNotFound();
            }
            DeadlineDetailModel model = Detail(deadline);
            // The end time starts at the deadline's end, or at today when the deadline has no end,
            // so the default passes CheckMilestone's upper bound.
            model.milestone = new MilestoneModel { deadlineID = id, endTime = deadline.END_DATE ?? DateTime.Today };
            return View(model);
        }

        [HttpPost]
        public ActionResult CreateMilstone(DeadlineDetailModel dtm)
        {
            // When no milestone fields are posted, dtm.milestone is null and a blank model takes
            // its place; its deadlineID of 0 is then looked up like any other id.
            MilestoneModel milestone = dtm.milestone ?? new MilestoneModel();
            DEADLINE deadline = FindDeadline(milestone.deadlineID);
            if (deadline == null)
            {
                return HttpNotFound();
            }
            // The "milestone." prefix puts the errors on the nested field names that this form
            // posts through DeadlineDetailModel.
            CheckMilestone(milestone, deadline, "milestone.");
            if (ModelState.IsValid)
            {
                // CheckMilestone has already rejected a null or blank description, so Trim is only
                // reached with text. For example, "  Report 1 " is stored as "Report 1".
                milestoneManagement.AddMilestone(new MILESTONE { DEADLINE_ID = deadline.DEADLINE_ID, DESCRIPTION = milestone.milestoneDescription.Trim(), END_TIME = milestone.endTime });
                SetNotification("The milestone was added.", NotificationEnumeration.Success);
                return RedirectToAction("DeadlineDetailFull", new { id = deadline.DEADLINE_ID });
            }
            // On failure the page's deadline and milestone list are read again from the database,
            // and the posted milestone is put back so the user's input stays.
            DeadlineDetailModel model = Detail(deadline);
            model.milestone = milestone;
            return View(model);
        }

        public ActionResult EditMilestone(int id)
        {
            MILESTONE item = milestoneManagement.GetMilestoneById(id);
            // A missing milestone short-circuits to null. A milestone whose deadline belongs to
            // another department also ends as null, so both give 404.
            DEADLINE deadline = item == null ? null : FindDeadline(item.DEADLINE_ID);
            if (deadline == null)
            {
                return HttpNotFound();
            }
            ViewBag.Deadline = DeadlineModels.From(deadline);
            return View(MilestoneModel.From(item));
        }

        [HttpPost]
        public ActionResult EditMilestone(MilestoneModel milestone)
        {
            MILESTONE item = milestoneManagement.GetMilestoneById(milestone.milestoneID);
            DEADLINE deadline = item == null ? null : FindDeadline(item.DEADLINE_ID);
            if (deadline == null)
            {
                return HttpNotFound();
            }
            // No prefix is used, because this form binds MilestoneModel directly.
            CheckMilestone(milestone, deadline, "");
            if (ModelState.IsValid)
            {
                // The loaded entity is changed in place and then passed to UpdateMilestone; its
                // deadline is not changed.
                item.DESCRIPTION = milestone.milestoneDescription.Trim();
                item.END_TIME = milestone.endTime;
                milestoneManagement.UpdateMilestone(item);
                SetNotification("The milestone was saved.", NotificationEnumeration.Success);
                return RedirectToAction("DeadlineDetailFull", new { id = deadline.DEADLINE_ID });
            }
            ViewBag.Deadline = DeadlineModels.From(deadline);
            return View(milestone);
        }

        public ActionResult ConfirmDeleteMilestone(int id)
        {
            MILESTONE item = milestoneManagement.GetMilestoneById(id);
            DEADLINE deadline = item == null ? null : FindDeadline(item.DEADLINE_ID);
            if (deadline == null)
            {
                return HttpNotFound();
            }
            ViewBag.Deadline = DeadlineModels.From(deadline);
            return View(MilestoneModel.From(item));
        }

        [HttpPost]
        public ActionResult DeleteMilestone(int id)
        {
            // The department check is repeated on the post, so posting the id of another
            // department's milestone gives 404 instead of deleting it.
            MILESTONE item = milestoneManagement.GetMilestoneById(id);
            DEADLINE deadline = item == null ? null : FindDeadline(item.DEADLINE_ID);
            if (deadline == null)
            {
                return HttpNotFound();
            }
            milestoneManagement.DeleteMilestone(id);
            SetNotification("The milestone was deleted.", NotificationEnumeration.Success);
            return RedirectToAction("DeadlineDetailFull", new { id = deadline.DEADLINE_ID });
        }

        /// <summary>
        /// A deadline and its milestones, read only (shown inside other pages).
        /// </summary>
        public ActionResult DeadlineDetail(int id)
        {
            DEADLINE deadline = FindDeadline(id);
            if (deadline == null)
            {
                return HttpNotFound();
            }
            return PartialView(Detail(deadline));
        }

        /// <summary>
        /// The page of a deadline, with the links that change it and its milestones.
        /// </summary>
        public ActionResult DeadlineDetailFull(int id)
        {
            DEADLINE deadline = FindDeadline(id);
            if (deadline == null)
            {
                return HttpNotFound();
            }
            return View(Detail(deadline));
        }

        public ActionResult EditDeadline(int id)
        {
            DEADLINE deadline = FindDeadline(id);
            if (deadline == null)
            {
                return HttpNotFound();
            }
            DeadlineModels model = DeadlineModels.From(deadline);
            SetDeadlineLists(model);
            return View(model);
        }

        [HttpPost]
        public ActionResult EditDeadline(DeadlineModels model)
        {
            DEADLINE deadline = FindDeadline(model.deadlineID);
            if (deadline == null)
            {
                return HttpNotFound();
            }
            CheckDeadline(model, milestoneManagement.GetMilestonesByDeadline(deadline.DEADLINE_ID));
            if (ModelState.IsValid)
            {
                Copy(model, deadline);
                deadlineManagement.UpdateDeadline(deadline);
                SetNotification("The deadline was saved.", NotificationEnumeration.Success);
                return RedirectToAction("DeadlineDetailFull", new { id = deadline.DEADLINE_ID });
            }
            SetDeadlineLists(model);
            return View(model);
        }

        /// <summary>
        /// Asks before deleting a deadline, or says why it can't be deleted.
        /// </summary>
        public ActionResult ConfirmDelete(int id)
        {
            DEADLINE deadline = FindDeadline(id);
            if (deadline == null)
            {
                return HttpNotFound();
            }
            // The confirm page gets the count of projects so it can explain why a deadline in use
            // cannot be deleted.
            ViewBag.ProjectCount = deadlineManagement.CountProjectsOfDeadline(id);
            return View(DeadlineModels.From(deadline));
        }

        /// <summary>
        /// Deletes a deadline with its milestones and reminder days, unless projects use it.
        /// </summary>
        [HttpPost]
        public ActionResult DeleteDeadline(int id)
        {
            DEADLINE deadline = FindDeadline(id);
            if (deadline == null)
            {
                return HttpNotFound();
            }
            // The count is taken again at post time rather than trusted from the confirm page. For
            // example, 3 projects give an error notification and a return to the deadline page,
            // with nothing deleted.
            int projects = deadlineManagement.CountProjectsOfDeadline(id);
            if (projects > 0)
            {
                SetNotification("The deadline " + deadline.CODE + " was not deleted: " + projects + " project(s) use it.", NotificationEnumeration.Error, false);
                return RedirectToAction("DeadlineDetailFull", new { id = id });
            }
            deadlineManagement.DeleteDeadline(id);
            SetNotification("The deadline " + deadline.CODE + " was deleted.", NotificationEnumeration.Success);
            return RedirectToAction("Index");
        }

        /// <summary>
        /// The mail reminder days page; ListsetDayProject renders its table.
        /// </summary>
        public ActionResult Index2()
        {
            return View();
        }

        public ActionResult ListsetDayProject()
        {
            // Only the reminder days of deadlines in this user's scope are listed, each mapped to
            // a SelectDayEmail row.
            return PartialView(deadlineManagement.GetSetDays(Department()).Select(SelectDayEmail.From).ToList());
        }

        public ActionResult AddSetDay()
        {
            ViewBag.Deadlines = DeadlineList(null);
            // The form starts at 7 days.
            return View(new SetDayEmailModel { numberofDay = 7 });
        }

        [HttpPost]
        public ActionResult AddSetDay(SetDayEmailModel sdem)
        {
            // An unknown or out-of-scope deadline becomes a field error rather than 404, because
            // this id comes from the dropdown.
            DEADLINE deadline = FindDeadline(sdem.deadlineId);
            if (deadline == null)
            {
                ModelState.AddModelError("deadlineId", "Choose the deadline.");
            }
            // Catches both a value the binder could not convert, which leaves the field invalid,
            // and values out of range: 0 and 10000 fail, while 1 and 9999 pass. The binder's own
            // error is cleared first, so only this one message shows.
            if (!ModelState.IsValidField("numberofDay") || sdem.numberofDay < 1 || sdem.numberofDay > 9999)
            {
                if (ModelState.ContainsKey("numberofDay"))
                {
                    ModelState["numberofDay"].Errors.Clear();
                }
                ModelState.AddModelError("numberofDay", "The number of days must be a positive whole number (1 to 9999).");
            }
            if (ModelState.IsValid)
            {
                // deadline is not null here: a null deadline added a model error, which makes
                // IsValid false.
                deadlineManagement.AddSetDay(new SET_DAY { DEADLINE_ID = deadline.DEADLINE_ID, DAY_SEND = sdem.numberofDay });
                SetNotification("The reminder day was added.", NotificationEnumeration.Success);
                return RedirectToAction("Index2");
            }
            // The selected id is passed as a string so it matches the SelectList's values.
            ViewBag.Deadlines = DeadlineList(sdem.deadlineId.ToString());
            return View(sdem);
        }

        public ActionResult EditSetDay(int id)
        {
            SET_DAY item = FindSetDay(id);
            if (item == null)
            {
                return HttpNotFound();
            }
            // This model holds the deadline id and the day count as strings, which the post parses
            // by hand.
            var model = new EditSetdaySentMail { setDayID = id, deadlineId = item.DEADLINE_ID.ToString(), daysend = item.DAY_SEND.ToString() };
            ViewBag.Deadlines = DeadlineList(model.deadlineId);
            return View(model);
        }

        [HttpPost]
        public ActionResult EditSetDay(EditSetdaySentMail editModel)
        {
            SET_DAY item = FindSetDay(editModel.setDayID);
            if (item == null)
            {
                return HttpNotFound();
            }
            int deadlineId, days;
            // A non-numeric deadlineId gives null without a database lookup, and then the same
            // error as an unknown deadline.
            DEADLINE deadline = int.TryParse(editModel.deadlineId, out deadlineId) ? FindDeadline(deadlineId) : null;
            if (deadline == null)
            {
                ModelState.AddModelError("deadlineId", "Choose the deadline.");
            }
            // A null daysend is treated as "", which fails to parse. For example, "12" passes,
            // while "0", "10000" and "abc" add the error.
            if (!int.TryParse((editModel.daysend ?? "").Trim(), out days) || days < 1 || days > 9999)
            {
                ModelState.AddModelError("daysend", "The number of days must be a positive whole number (1 to 9999).");
            }
            if (ModelState.IsValid)
            {
                // The reminder day may move to another deadline, but only to one that FindDeadline
                // accepted for this user's scope.
                item.DEADLINE_ID = deadline.DEADLINE_ID;
                item.DAY_SEND = days;
                deadlineManagement.UpdateSetDay(item);
                SetNotification("The reminder day was saved.", NotificationEnumeration.Success);
                return RedirectToAction("Index2");
            }
            ViewBag.Deadlines = DeadlineList(editModel.deadlineId);
            return View(editModel);
        }

        /// <summary>
        /// Asks before deleting a mail reminder day.
        /// </summary>
        public ActionResult Delete(int? id)
        {
            // The parameter is nullable so that a URL without an id reaches this check and gives
            // 404. The difference in parameter type also lets this GET action and the POST
            // Delete(int) both exist.
            SET_DAY item = id.HasValue ? FindSetDay(id.Value) : null;
            if (item == null)
            {
                return HttpNotFound();
            }
            return View(SelectDayEmail.From(item));
        }

        [HttpPost]
        public ActionResult Delete(int id)
        {
            // FindSetDay repeats the scope check through the day's deadline, so another
            // department's reminder day is not deleted.
            if (FindSetDay(id) == null)
            {
                return HttpNotFound();
            }
            deadlineManagement.DeleteSetDay(id);
            SetNotification("The reminder day was deleted.", NotificationEnumeration.Success);
            return RedirectToAction("Index2");
        }

        /// <summary>
        /// The views of both areas are one set in ~/Views/Milestone/.
        /// </summary>
        protected override ViewResult View(string viewName, string masterName, object model)
        {
            // The name-based View overloads of Controller end in this method, so every view these
            // actions render by name, or by the action's name, is looked up in the shared folder.
            return base.View(SharedView(viewName), masterName, model);
        }

        protected override PartialViewResult PartialView(string viewName, object model)
        {
            // Partial views take the same path, so DeadlineDetail and the list tables are also
            // read from the shared folder.
            return base.PartialView(SharedView(viewName), model);
        }

        /// <summary>
        /// The path in ~/Views/Milestone/ of a view named by its name or, when null, by the action.
        /// </summary>
        private string SharedView(string viewName)
        {
            // A null name means the action's name: View(model) in DeadlineDetailFull becomes
            // ~/Views/Milestone/DeadlineDetailFull.cshtml, and View("Index", ...) becomes
            // ~/Views/Milestone/Index.cshtml. A name starting with ~ or / is already a path and is
            // passed through unchanged.
            string name = viewName ?? RouteData.Values["action"] as string;
            return name == null || name.StartsWith("~") || name.StartsWith("/") ? name : "~/Views/Milestone/" + name + ".cshtml";
        }

        /// <summary>
        /// The department whose deadlines this user manages; null: every department.
        /// </summary>
        protected abstract int? Department();

        /// <summary>
        /// The deadline with its department and program, or null when missing or not this user's.
        /// </summary>
        private DEADLINE FindDeadline(int id)
        {
            DEADLINE deadline = deadlineManagement.GetDeadlineById(id);
            int? department = Department();
            // With a null department every deadline passes; otherwise DEPARTMENT_ID must be equal
            // to it. For example, a scope of department 2 hides a deadline of department 5.
            return deadline != null && (department == null || deadline.DEPARTMENT_ID == department) ? deadline : null;
        }

        private SET_DAY FindSetDay(int id)
        {
            SET_DAY item = deadlineManagement.GetSetDayById(id);
            // A reminder day is visible only when its deadline is visible, because the check runs
            // through FindDeadline.
            return item != null && FindDeadline(item.DEADLINE_ID) != null ? item : null;
        }

        private DeadlineDetailModel Detail(DEADLINE deadline)
        {
            // Combines the deadline's fields with its milestones, read by a fresh query each time
            // this method is called.
            return new DeadlineDetailModel
            {
                deadline = DeadlineModels.From(deadline),
                listMilestone = milestoneManagement.GetMilestonesByDeadline(deadline.DEADLINE_ID).Select(MilestoneModel.From).ToList()
            };
        }

        /// <summary>
        /// Answers on the form a department that is not this user's, or an end before a milestone's end
        /// (blank fields are answered by the model's DataAnnotations).
        /// </summary>
        private void CheckDeadline(DeadlineModels model, List<MILESTONE> milestones)
        {
            // With a scope set, a posted department other than this user's adds an error, so the
            // dropdown cannot be bypassed to file a deadline elsewhere.
            int? department = Department();
            if (department != null && model.departmentID != department)
            {
                ModelState.AddModelError("departmentID", "Choose your own department.");
            }
            // A null end date skips the check. Otherwise a milestone ending on day 20 blocks
            // moving the deadline's end to day 15, while an end on day 20 itself passes.
            if (model.endDate != null && milestones.Any(m => m.END_TIME > model.endDate))
            {
                ModelState.AddModelError("endDate", "A milestone of this deadline ends after this date.");
            }
        }

        /// <summary>
        /// Answers on the form a blank description or an end after the deadline's end.
        /// </summary>
        private void CheckMilestone(MilestoneModel milestone, DEADLINE deadline, string prefix)
        {
            if (string.IsNullOrWhiteSpace(milestone.milestoneDescription))
            {
                ModelState.AddModelError(prefix + "milestoneDescription", "The description is required.");
            }
            // A deadline without an END_DATE accepts any milestone end. Only a later end fails, so
            // a milestone ending on the deadline's own end date passes.
            if (deadline.END_DATE.HasValue && milestone.endTime > deadline.END_DATE.Value)
            {
                ModelState.AddModelError(prefix + "endTime", "A milestone ends on or before its deadline's end (" + deadline.END_DATE.Value.ToString("yyyy-MM-dd") + ").");
            }
        }

        private static void Copy(DeadlineModels model, DEADLINE item)
        {
            // The code and description are stored trimmed. The other fields are copied as they
            // are, including a null end date.
            item.CODE = model.code.Trim();
            item.DESCRIPTION = model.description.Trim();
            item.DEPARTMENT_ID = model.departmentID;
            item.PROGRAM_ID = model.programID;
            item.END_DATE = model.endDate;
        }

        private void SetDeadlineLists(DeadlineModels model)
        {
            int? department = Department();
            // The department list is filtered to the scope, so a scoped user sees only their own
            // department. A new form preselects that department, while an existing model keeps its
            // own. Programs are not filtered.
            ViewBag.Departments = new SelectList(LookupCache.GetDepartments(ctx).Where(d => department == null || d.DEPARTMENT_ID == department), "DEPARTMENT_ID", "DEPARTMENT_NAME", model == null ? department : model.departmentID);
            ViewBag.Programs = new SelectList(LookupCache.GetPrograms(ctx), "PROGRAM_ID", "PROGRAM_NAME", model == null ? null : model.programID);
        }

        private SelectList DeadlineList(string selected)
        {
            // Offers only the deadlines in this user's scope, each shown by its CODE, with
            // DEADLINE_ID as the value.
            return new SelectList(deadlineManagement.SearchDeadlines(null, null, Department()), "DEADLINE_ID", "CODE", selected);
        }
    }
}
