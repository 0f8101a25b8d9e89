/*
 * Holds the form that gives a project a leader and members. The leader and the project are
 * validated, and the members come as a set of ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SetLeadAndMember model
    /// </summary>
    public class SetLeadAndMember
    {
        /// <summary>
        /// An unset int binds to 0, so the Range from 1 is what makes a pick required.
        /// </summary>
        [Required(ErrorMessage = "Pick the leader")]
        [Range(1, int.MaxValue, ErrorMessage = "Pick the leader")]
        [Display(Name = "Leader")]
        public int lId { get; set; }
        public int mId { get; set; }
        [Required(ErrorMessage = "Pick a project")]
        [Range(1, int.MaxValue, ErrorMessage = "Pick a project")]
        [Display(Name = "Project")]
        public int pId { get; set; }
        public int id { get; set; }
        public IEnumerable<SelectList> List { get; set; }
        /// <summary>
        /// Each selected option adds one id. There is no Required, so choosing no members is valid.
        /// </summary>
        [Display(Name = "Members")]
        public IEnumerable<int> SelectedItemId { get; set; }
    }
}
