/*
 * Lists the signed-in student's projects for the milestone page. One query joins each team-role
 * row of the user to its project, deadline and status, sorted by deadline end date. A loop then
 * asks the milestones manager, which shares the same data context, for each deadline's next
 * milestone from today on. Rows with no such milestone keep empty milestone fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Areas.Student.Models;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Student.Controllers
{
    /// <summary>
    /// The student's projects with their deadline and next milestone.
    /// </summary>
    [StudentOnly]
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
        /// The projects whose team the signed-in student is in, each with its next milestone
        /// (the first one ending today or later).
        /// </summary>
        public ActionResult Index()
        {
            USER me = userManager.GetUserByEmail(User.Identity.Name);
            // With no user for the sign-in name, the id falls back to 0 instead of throwing on a
            // null user.
            int userId = me == null ? 0 : me.USER_ID;
            // Produces one row for each TEAM_ROLE row of the user; the mapping runs in the
            // database query, and ToList materializes it before the loop.
            List<MilestoneForStudent> list = (from t in ctx.TEAM_ROLEs
                                              where t.USER_ID == userId
                                              orderby t.PROJECT.DEADLINE.END_DATE
                                              select new MilestoneForStudent
                                              {
                                                  projectID = t.PROJECT_ID,
                                                  projectName = t.PROJECT.PROJECT_NAME,
                                                  code = t.PROJECT.DEADLINE.CODE,
                                                  deadlineID = t.PROJECT.DEADLINE_ID,
                                                  endTime = t.PROJECT.DEADLINE.END_DATE,
                                                  status = t.PROJECT.STATUS.STATUS_NAME
                                              }).ToList();
            IMilestonesManagement milestones = new MilestonesManagement(ctx);
            foreach (MilestoneForStudent row in list)
            {
                // This runs one lookup for each project row, passing today's date at midnight.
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
