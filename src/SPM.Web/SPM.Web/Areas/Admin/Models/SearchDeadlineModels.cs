using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SearchDeadlineModels model
    /// </summary>
    public class SearchDeadlineModels
    {
        public string searchCode { get; set; }
        public string searchProgram { get; set; }
        public List<SearchDeadline> list { get; set; }
    }
}
