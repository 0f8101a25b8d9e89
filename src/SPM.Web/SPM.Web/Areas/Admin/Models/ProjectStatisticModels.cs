using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// ProjectStatisticModels model
    /// </summary>
    public class ProjectStatisticModels
    {
        public int projectID { get; set; }
        public string projectName { get; set; }
        public string statusName { get; set; }
        public int statusID { get; set; }
        public int? userID { get; set; }
        public string code { get; set; }
        public string progress { get; set; }
        public DateTime? latesReport { get; set; }
        public int role { get; set; }
        public List<ProjectStatisticModels> listReport { get; set; }
    }
}
