using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// The search of a list of projects (by name, status and student name) and its rows.
    /// </summary>
    public class SearchProjectModel
    {
        [Display(Name = "Project name")]
        public string searchNameProject { get; set; }

        [Display(Name = "Status")]
        public string searchStatusProject { get; set; }

        [Display(Name = "Student name")]
        public string searchStudentName { get; set; }

        public List<SelectProject> list { get; set; }
    }
}
