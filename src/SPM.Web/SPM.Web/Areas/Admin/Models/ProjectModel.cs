using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// ProjectModel model
    /// </summary>
    public class ProjectModel
    {
        public string searchNameProject { get; set; }
        public string searchStatusProject { get; set; }
        public string searchStudentName { get; set; }
        public int projectId { get; set; }
        public int userId { get; set; }
        public int statusId { get; set; }
        public int deadlineId { get; set; }
        public string projectName { get; set; }
        public string projectAbstract { get; set; }
        public string uploadFile { get; set; }
        public string code { get; set; }
        public int typeId { get; set; }
        public int publishStatus { get; set; }
    }
}
