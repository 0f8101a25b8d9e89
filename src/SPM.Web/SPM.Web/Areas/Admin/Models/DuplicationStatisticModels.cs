using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// The duplication statistic's filter (two deadline codes) and a pair of projects with their
    /// likeness; list holds the pairs.
    /// </summary>
    public class DuplicationStatisticModels : Areas.Faculty.Models.DuplicationResult
    {
        [Display(Name = "First deadline code")]
        public string code1 { get; set; }
        [Display(Name = "Second deadline code")]
        public string code2 { get; set; }
        public List<DuplicationStatisticModels> list { get; set; }
    }
}
