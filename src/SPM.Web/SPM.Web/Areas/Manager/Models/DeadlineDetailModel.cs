using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// DeadlineDetailModel model: a deadline with its milestones, and the form of a new milestone.
    /// </summary>
    public class DeadlineDetailModel
    {
        public DeadlineModels deadline { get; set; }
        public MilestoneModel milestone { get; set; }
        public List<MilestoneModel> listMilestone { get; set; }
    }
}
