/*
 * Carries one project row for the project search and selection pages. It repeats the three search
 * fields alongside the project's ids, names, type, abstract, uploaded file, mentor and status. It
 * also holds entity objects for the user, status, deadline and project type, so a page can read
 * either the flat fields or the entities.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Student.Models
{
    /// <summary>
    /// SelectProjectModel model
    /// </summary>
    public class SelectProjectModel
    {
        public string searchProjectName { get; set; }
        public string searchMentor { get; set; }
        public string searchProjectStatus { get; set; }
        public int projectId { get; set; }
        public int userId { get; set; }
        public int statusId { get; set; }
        public int deadlineId { get; set; }
        public string mentorName { get; set; }
        /// <summary>
        /// Nullable, so a project with no mentor holds null here rather than 0.
        /// </summary>
        public int? mentorId { get; set; }
        public string fullName { get; set; }
        public string statusName { get; set; }
        public string projectName { get; set; }
        public string projectType { get; set; }
        public string projectAbstract { get; set; }
        public string descriptionDeadline { get; set; }
        public string uploadFile { get; set; }
        public string phone { get; set; }
        public string code { get; set; }
        public int publishdedStatus { get; set; }
        public USER userClass { get; set; }
        public STATUS statusClass { get; set; }
        public DEADLINE deadLineClass { get; set; }
        public PROJECT_TYPE projectTypeClass { get; set; }
    }
}
