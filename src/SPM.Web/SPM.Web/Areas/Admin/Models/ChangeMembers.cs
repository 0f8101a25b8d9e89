/*
 * Holds a move of one student from one project team to another, with an optional student moving
 * back the other way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// ChangeMembers model
    /// </summary>
    public class ChangeMembers
    {
        /// <summary>
        /// The two team fields are separate required strings. Nothing here stops both from naming
        /// the same team.
        /// </summary>
        [Required(ErrorMessage = "Pick the first team")]
        [Display(Name = "From the team of the project")]
        public string lead1 { get; set; }
        [Required(ErrorMessage = "Pick the other team")]
        [Display(Name = "To the team of the project")]
        public string lead2 { get; set; }
        [Required(ErrorMessage = "Pick the student to move")]
        [Display(Name = "Student to move")]
        public string memberChange1 { get; set; }
        /// <summary>
        /// Not required, so a one-way move is valid when this is left empty.
        /// </summary>
        [Display(Name = "Student moving back (optional)")]
        public string memberChange2 { get; set; }
    }
}
