using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// TeamMembersManagerModel model
    /// </summary>
    public class TeamMembersManagerModel : Areas.Admin.Models.TeamMembersModel
    {
    }
}
