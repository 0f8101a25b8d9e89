/*
 * One row of a faculty member's project search: the project, its status, a student and a comment
 * count. The four search texts are repeated so that a row can also carry the filters.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// SelectProjectByFacultyEmailModel model
    /// </summary>
    public class SelectProjectByFacultyEmailModel
    {
        public string searchProjectName { get; set; }
        public string searchStudentName { get; set; }
        public string searchStatusname { get; set; }
        public string searchCode { get; set; }
        public int pId { get; set; }
        public string projectName { get; set; }
        public string statusName { get; set; }
        public int statusId { get; set; }
        /// <summary>
        /// statusId and studentId keep the keys beside the shown status name and student name.
        /// </summary>
        public int studentId { get; set; }
        public string fullName { get; set; }
        public string email { get; set; }
        public string code { get; set; }
        public int numberOfComment { get; set; }
    }
}
