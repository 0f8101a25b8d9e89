/*
 * Puts the project list's three search boxes next to one project's own fields, so a single model
 * can carry the filter and a project.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// A project as the Admin sees it, with the search texts of its list.
    /// </summary>
    public class ProjectModel
    {
        [Display(Name = "Project name")]
        public string searchNameProject { get; set; }

        [Display(Name = "Status")]
        public string searchStatusProject { get; set; }

        [Display(Name = "Student name")]
        public string searchStudentName { get; set; }

        /// <summary>
        /// These ids are plain ints with no validation, so each is 0 when nothing is bound.
        /// </summary>
        public int projectId { get; set; }
        public int userId { get; set; }
        public int statusId { get; set; }
        public int deadlineId { get; set; }

        [Display(Name = "Project")]
        public string projectName { get; set; }

        [Display(Name = "Abstract")]
        [DataType(DataType.MultilineText)]
        public string projectAbstract { get; set; }

        [Display(Name = "Uploaded file")]
        public string uploadFile { get; set; }

        [Display(Name = "Code")]
        public string code { get; set; }

        public int typeId { get; set; }

        /// <summary>
        /// An int, not a bool, so any number can be posted here.
        /// </summary>
        [Display(Name = "Published")]
        public int publishStatus { get; set; }
    }
}
