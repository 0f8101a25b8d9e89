using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// SetLeadAndMemberManager model
    /// </summary>
    public class SetLeadAndMemberManager : Areas.Admin.Models.SetLeadAndMember
    {
    }
}
