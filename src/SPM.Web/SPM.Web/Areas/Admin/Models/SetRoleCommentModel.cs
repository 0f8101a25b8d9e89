using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SetRoleCommentModel model
    /// </summary>
    public class SetRoleCommentModel
    {
        public int id { get; set; }
        public int pid { get; set; }
        public int projectName { get; set; }
        public int fullName { get; set; }
        public IEnumerable<SelectList> fullNameList { get; set; }
        public IEnumerable<int> SelectedItemId { get; set; }
    }
}
