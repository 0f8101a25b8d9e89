using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// TeamMembersModel model
    /// </summary>
    public class TeamMembersModel
    {
        public int projectID { get; set; }
        public string typeproject { get; set; }
        public string projectName { get; set; }
        public string statusProject { get; set; }
        public string teamMembers { get; set; }
        public string lead { get; set; }
    }
}
