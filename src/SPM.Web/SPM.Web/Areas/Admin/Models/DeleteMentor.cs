using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// The project whose mentors are removed.
    /// </summary>
    public class DeleteMentor
    {
        public int pid { get; set; }
    }
}
