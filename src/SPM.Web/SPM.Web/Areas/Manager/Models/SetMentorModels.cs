/*
 * Binds the set-mentor form; only the ids are validated, and the name fields carry text for
 * display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// The form that sets a project's first mentor and optional second mentor (0: none).
    /// </summary>
    public class SetMentorModels
    {
        /// <summary>
        /// An unchosen project or first mentor binds as 0, which the Range of 1 and up rejects.
        /// </summary>
        [Display(Name = "Project")]
        [Range(1, int.MaxValue, ErrorMessage = "Choose a project.")]
        public int projectID { get; set; }
        public string projectName { get; set; }
        public int leaderID { get; set; }
        public string leaderName { get; set; }
        [Display(Name = "First mentor")]
        [Range(1, int.MaxValue, ErrorMessage = "Choose the first mentor.")]
        public int mentorOneID { get; set; }
        public string mentorOneName { get; set; }
        /// <summary>
        /// No Range here, so 0 is accepted and stands for no second mentor.
        /// </summary>
        [Display(Name = "Second mentor")]
        public int mentorTwoID { get; set; }
        public string mentorTwoName { get; set; }
    }
}
