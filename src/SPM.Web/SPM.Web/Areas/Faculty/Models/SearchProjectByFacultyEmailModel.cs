/*
 * The search page over a faculty member's projects. It holds four filter texts, labelled on the
 * page by their Display names, and list holds the matching rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// SearchProjectByFacultyEmailModel model
    /// </summary>
    public class SearchProjectByFacultyEmailModel
    {
        [Display(Name = "Project name")]
        public string searchProjectName { get; set; }
        [Display(Name = "Student")]
        public string searchStudentName { get; set; }
        [Display(Name = "Status")]
        public string searchStatusname { get; set; }
        [Display(Name = "Code")]
        public string searchCode { get; set; }
        public List<SelectProjectByFacultyEmailModel> list { get; set; }
    }
}
