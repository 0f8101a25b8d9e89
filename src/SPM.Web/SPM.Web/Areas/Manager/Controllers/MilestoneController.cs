using System;
using System.Web.Mvc;
using SPM.Entities;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Manager.Controllers
{
    /// <summary>
    /// The Manager manages the deadlines of their own department, their milestones and the mail
    /// reminder days; the actions are MilestoneBaseController's, limited to that department.
    /// </summary>
    [ManagerOnly]
    public class MilestoneController : MilestoneBaseController
    {
        private int? myDepartment;

        /// <summary>
        /// The signed-in manager's department (0, none, when they have no department).
        /// </summary>
        protected override int? Department()
        {
            if (myDepartment == null)
            {
                USER me = userManagement.GetUserByEmail(User.Identity.Name);
                myDepartment = me == null || me.DEPARTMENT_ID == null ? 0 : me.DEPARTMENT_ID.Value;
            }
            return myDepartment;
        }
    }
}
