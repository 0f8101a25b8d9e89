using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// SearchProjectByFacultyEmailModel model
    /// </summary>
    public class SearchProjectByFacultyEmailModel
    {
        public string searchProjectName { get; set; }
        public string searchStudentName { get; set; }
        public string searchStatusname { get; set; }
        public string searchCode { get; set; }
        public List<SelectProjectByFacultyEmailModel> list { get; set; }
    }
}
