using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// A project of the department with its leader and its mentors.
    /// </summary>
    public class ListMentorModels
    {
        public int projectId { get; set; }
        public string projectName { get; set; }
        public int leaderId { get; set; }
        public string leaderName { get; set; }
        public int mentorOneId { get; set; }
        public string mentorOneName { get; set; }
        public int? mentorTwoId { get; set; }
        public string mentorTwoName { get; set; }
    }
}
