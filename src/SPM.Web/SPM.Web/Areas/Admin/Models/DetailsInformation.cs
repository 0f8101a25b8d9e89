using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// DetailsInformation model
    /// </summary>
    public class DetailsInformation
    {
        public string projectType { get; set; }
        public string projectName { get; set; }
        public string teamName { get; set; }
        public string teamMember { get; set; }
        public string abstractProject { get; set; }
        public string code { get; set; }
        public string status { get; set; }
        public string uploadFile { get; set; }
        public DateTime uploadDate { get; set; }
    }
}
