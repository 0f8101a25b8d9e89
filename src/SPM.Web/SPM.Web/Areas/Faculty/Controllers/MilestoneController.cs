/*
 * Lists the projects the signed-in faculty member mentors, soonest deadline first, and adds each
 * one's next milestone. One query over the mentor rows builds the rows from each project and its
 * deadline. Then, for each row, a milestones manager that shares the controller's data context is
 * asked for the milestone of that deadline as of today. Rows with no such milestone keep empty
 * next-milestone fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Areas.Faculty.Models;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Faculty.Controllers
{
    /// <summary>
    /// The projects that the faculty member mentors, with their deadline and next milestone.
    /// </summary>
    [FacultyOnly]
    public class MilestoneController : BaseController
    {
        private IUserManagement userManager;
        private SPMDataClassDataContext ctx;

        public MilestoneController()
        {
            ctx = new SPMDataClassDataContext();
            userManager = new UserManagement(ctx);
        }

        /// <summary>
        /// The projects whose first or second mentor is the signed-in user, each with its next
        /// milestone (the first one ending today or later).
        /// </summary>
        public ActionResult Index()
        {
            USER me = userManager.GetUserByEmail(User.Identity.Name);
            // An unknown e-mail gives id 0 instead of a null dereference, and only mentor rows
            // holding 0 can then match.
            int userId = me == null ? 0 : me.USER_ID;
            // ToList runs the query here, so the loop below changes plain objects, not database
            // rows.
            List<MilestoneForFaculty> list = (from m in ctx.MENTORs
                                              where m.MENTOR_ONE == userId || m.MENTOR_TWO == userId
                                              orderby m.PROJECT.DEADLINE.END_DATE
                                              select new MilestoneForFaculty
                                              {
                                                  projectID = m.PROJECT_ID,
                                                  projectName = m.PROJECT.PROJECT_NAME,
                                                  code = m.PROJECT.DEADLINE.CODE,
                                                  deadlineID = m.PROJECT.DEADLINE_ID,
                                                  endTime = m.PROJECT.DEADLINE.END_DATE,
                                                  status = m.PROJECT.STATUS.STATUS_NAME
                                              }).ToList();
            IMilestonesManagement milestones = new MilestonesManagement(ctx);
            foreach (MilestoneForFaculty row in list)
            {
                // This runs one lookup per row: ten mentored projects mean ten more queries.
                // DateTime.Today has no time of day, so the date passed is midnight at the start
                // of today.
                MILESTONE next = milestones.GetNextMilestone(row.deadlineID, DateTime.Today);
                if (next != null)
                {
                    row.nextMilestone = next.END_TIME;
                    row.nextMilestoneDescription = next.DESCRIPTION;
                }
            }
            return View(list);
        }
    }
}
