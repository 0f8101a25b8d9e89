using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// ChangeLeaderManager model
    /// </summary>
    public class ChangeLeaderManager : Areas.Admin.Models.ChangeLeader
    {
    }
}
