/*
 * Carries one project's id and name as settable properties for a view.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// DuplicateProjectModel model
    /// </summary>
    public class DuplicateProjectModel
    {
        public int pId { get; set; }
        public string projectName { get; set; }
    }
}
