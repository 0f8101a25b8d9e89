/*
 * Holds one row of a listing of comment permissions: a project's id, its type, name and status as
 * text, and the faculty shown as allowed to comment on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// PermissionCommentModel model
    /// </summary>
    public class PermissionCommentModel
    {
        /// <summary>
        /// The id is the only field without a display name.
        /// </summary>
        public int projectID { get; set; }
        [Display(Name = "Type")]
        public string typeproject { get; set; }
        [Display(Name = "Project")]
        public string projectName { get; set; }
        [Display(Name = "Status")]
        public string statusProject { get; set; }
        [Display(Name = "Faculty allowed to comment")]
        public string nameFaculty { get; set; }
    }
}
