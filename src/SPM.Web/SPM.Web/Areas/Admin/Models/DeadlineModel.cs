/*
 * Carries a deadline's data with no validation. DepartmentName and ProgramName are ints, so they
 * hold numbers, not names.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// DeadlineModel model
    /// </summary>
    public class DeadlineModel
    {
        public int DepartmentName { get; set; }
        public int ProgramName { get; set; }
        public DateTime EndTime { get; set; }
        public int code { get; set; }
        public string Description { get; set; }
    }
}
