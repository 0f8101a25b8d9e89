using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// A statistic's filter (deadline code, whose reports: role 4 students or 3 faculty) and a project's row
    /// (its status, the progress, author and date of its latest report); listReport holds the rows.
    /// </summary>
    public class ProjectStatisticModels
    {
        public int projectID { get; set; }
        public string projectName { get; set; }
        public string statusName { get; set; }
        public int statusID { get; set; }
        public int? userID { get; set; }
        [Display(Name = "Deadline code")]
        public string code { get; set; }
        public string progress { get; set; }
        public DateTime? latesReport { get; set; }
        [Display(Name = "Reports by")]
        public int role { get; set; }
        public List<ProjectStatisticModels> listReport { get; set; }
    }
}
