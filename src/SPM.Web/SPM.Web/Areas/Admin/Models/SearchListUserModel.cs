using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SearchListUserModel model
    /// </summary>
    public class SearchListUserModel
    {
        public string searchNameUser { get; set; }
        public string searchEmail { get; set; }
        public string searchRoleUser { get; set; }
        public string SearchProgram { get; set; }
        public List<SelectUserModel> list { get; set; }
    }
}
