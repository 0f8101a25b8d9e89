using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// SearchReportModel model
    /// </summary>
    public class SearchReportModel
    {
        public string searchProjectName { get; set; }
        public string searchStatus { get; set; }
        public string searchProgress { get; set; }
        public string searchTeamlead { get; set; }
        public List<ReportModel> list { get; set; }
    }
}
