using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SelectProject model
    /// </summary>
    public class SelectProject
    {
        public int projectId { get; set; }
        public string typeProjectName { get; set; }
        public string projectName { get; set; }
        public int userId { get; set; }
        public string userName { get; set; }
        public string userEmail { get; set; }
        public string statusname { get; set; }
        public string code { get; set; }
        public int publishStatus { get; set; }
    }
}
