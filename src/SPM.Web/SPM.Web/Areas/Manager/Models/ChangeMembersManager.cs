using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// ChangeMembersManager model
    /// </summary>
    public class ChangeMembersManager : Areas.Admin.Models.ChangeMembers
    {
    }
}
