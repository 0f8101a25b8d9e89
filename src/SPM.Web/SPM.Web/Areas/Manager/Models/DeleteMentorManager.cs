using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// The project whose mentors the Manager removes.
    /// </summary>
    public class DeleteMentorManager : Areas.Admin.Models.DeleteMentor
    {
    }
}
