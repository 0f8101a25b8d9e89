using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// SetMentorModels model
    /// </summary>
    public class SetMentorModels
    {
        public int projectID { get; set; }
        public string projectName { get; set; }
        public int leaderID { get; set; }
        public string leaderName { get; set; }
        public int mentorOneID { get; set; }
        public string mentorOneName { get; set; }
        public int mentorTwoID { get; set; }
        public string mentorTwoName { get; set; }
    }
}
