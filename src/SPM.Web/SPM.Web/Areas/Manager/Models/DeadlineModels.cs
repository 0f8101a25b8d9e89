using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// DeadlineModels model
    /// </summary>
    public class DeadlineModels
    {
        public int deadlineID { get; set; }
        public string description { get; set; }
        public int? departmentID { get; set; }
        public string departmentName { get; set; }
        public int? programID { get; set; }
        public string programName { get; set; }
        public string code { get; set; }
        public DateTime? endDate { get; set; }
    }
}
