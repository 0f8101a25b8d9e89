/*
 * Carries a report both ways. It is filled from the database for lists and details, and bound from
 * the form when a report is written, which is where the validation attributes apply. The search
 * fields let the same type carry filter text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// ReportModel model
    /// </summary>
    public class ReportModel
    {
        public string searchProjectName { get; set; }
        public string searchStatus { get; set; }
        public string searchProgress { get; set; }
        public string searchTeamlead { get; set; }
        public string email { get; set; }
        public string fullName { get; set; }
        public string projectName { get; set; }
        public string statusName { get; set; }
        public int reportID { get; set; }
        public int? userID { get; set; }
        public string projectAbstract { get; set; }
        public string code { get; set; }
        public string teamName { get; set; }
        public string projectType { get; set; }
        public string teamMembers { get; set; }
        [Required(ErrorMessage = "Choose a project.")]
        [Display(Name = "Project")]
        public int projectID { get; set; }
        /// <summary>
        /// The time is nullable, so a report bound from the form can leave it empty.
        /// </summary>
        public DateTime? time { get; set; }
        /// <summary>
        /// StringLength counts characters: a title of 256 characters fails with this message, and
        /// one of 255 passes.
        /// </summary>
        [Required(ErrorMessage = "Enter a title.")]
        [StringLength(255, ErrorMessage = "The title is at most 255 characters.")]
        [Display(Name = "Title")]
        public string title { get; set; }
        [Required(ErrorMessage = "Write the contents.")]
        [DataType(DataType.MultilineText)]
        [Display(Name = "Contents")]
        public string contents { get; set; }
        [Required(ErrorMessage = "Choose a progress level.")]
        [Display(Name = "Progress")]
        public int progressID { get; set; }
        /// <summary>
        /// progress holds the progress level's name for display, while progressID is the value the
        /// form posts.
        /// </summary>
        public string progress { get; set; }
    }
}
