using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// DuplicationStatisticModels model
    /// </summary>
    public class DuplicationStatisticModels : Areas.Faculty.Models.DuplicationResult
    {
        public string code1 { get; set; }
        public string code2 { get; set; }
        public List<DuplicationStatisticModels> list { get; set; }
    }
}
