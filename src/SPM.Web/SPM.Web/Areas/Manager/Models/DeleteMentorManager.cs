using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// DeleteMentorManager model
    /// </summary>
    public class DeleteMentorManager : Areas.Admin.Models.DeleteMentor
    {
    }
}
