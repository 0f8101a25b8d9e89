using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SearchProjectModel model
    /// </summary>
    public class SearchProjectModel
    {
        public string searchNameProject { get; set; }
        public string searchStatusProject { get; set; }
        public string searchStudentName { get; set; }
        public List<SelectProject> list { get; set; }
    }
}
