/*
 * Holds the form that names the faculty members who may comment on a project.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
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
        /// <summary>
        /// Despite its name, this is an int id, and 0 fails the Range.
        /// </summary>
        [Required(ErrorMessage = "Pick a project")]
        [Range(1, int.MaxValue, ErrorMessage = "Pick a project")]
        [Display(Name = "Project")]
        public int projectName { get; set; }
        public int fullName { get; set; }
        public IEnumerable<SelectList> fullNameList { get; set; }
        /// <summary>
        /// When nothing is selected, binding leaves this null and Required fails. Each selected
        /// option adds one int.
        /// </summary>
        [Required(ErrorMessage = "Pick at least one faculty member")]
        [Display(Name = "Faculty members")]
        public IEnumerable<int> SelectedItemId { get; set; }
    }
}
