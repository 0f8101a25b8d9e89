using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// MilestoneModel model
    /// </summary>
    public class MilestoneModel
    {
        public int milestoneID { get; set; }
        public string milestoneDescription { get; set; }
        public DateTime endTime { get; set; }
        public int deadlineID { get; set; }
    }
}
