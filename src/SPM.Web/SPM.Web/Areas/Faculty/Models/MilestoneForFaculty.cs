using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// MilestoneForFaculty model
    /// </summary>
    public class MilestoneForFaculty : Areas.Student.Models.MilestoneForStudent
    {
    }
}
