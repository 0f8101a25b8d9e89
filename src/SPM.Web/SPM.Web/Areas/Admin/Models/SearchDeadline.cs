using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SearchDeadline model
    /// </summary>
    public class SearchDeadline
    {
        public string searchCode { get; set; }
        public string searchProgram { get; set; }
        public int deadlineId { get; set; }
        public string programName { get; set; }
        public string code { get; set; }
        public DateTime? endTime { get; set; }
        public string departmentName { get; set; }
        public string descs { get; set; }
    }
}
