/*
 * Carries one row of a student's milestone view: a project's code, name and status, its deadline
 * id and end time, and the next milestone's date and description. The dates are nullable, so a
 * missing one stays null.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Student.Models
{
    /// <summary>
    /// MilestoneForStudent model
    /// </summary>
    public class MilestoneForStudent
    {
        public DateTime? endTime { get; set; }
        public string status { get; set; }
        public int projectID { get; set; }
        public string projectName { get; set; }
        public string code { get; set; }
        public int deadlineID { get; set; }
        public DateTime? nextMilestone { get; set; }
        public string nextMilestoneDescription { get; set; }
    }
}
