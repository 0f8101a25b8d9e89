using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SearchDeadlineModels model: the deadline search form (code, program name) and its rows.
    /// </summary>
    public class SearchDeadlineModels
    {
        [Display(Name = "Code")]
        public string searchCode { get; set; }

        [Display(Name = "Program")]
        public string searchProgram { get; set; }

        public List<SearchDeadline> list { get; set; }
    }
}
