using System;
using System.Web.Mvc;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Admin.Controllers
{
    /// <summary>
    /// The Admin manages the deadlines of every department, their milestones and the mail
    /// reminder days; the actions are MilestoneBaseController's.
    /// </summary>
    [AdminOnly]
    public class MilestonesController : MilestoneBaseController
    {
        /// <summary>
        /// The Admin manages every department.
        /// </summary>
        protected override int? Department()
        {
            return null;
        }
    }
}
