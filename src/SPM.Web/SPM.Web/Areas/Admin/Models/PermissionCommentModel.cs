using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// PermissionCommentModel model
    /// </summary>
    public class PermissionCommentModel
    {
        public int projectID { get; set; }
        public string typeproject { get; set; }
        public string projectName { get; set; }
        public string statusProject { get; set; }
        public string nameFaculty { get; set; }
    }
}
