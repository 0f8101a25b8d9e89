/*
 * Carries a project form's fields, with data-annotation attributes that supply validation rules,
 * error messages and display labels; pId and code carry no validation attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace SPM.Web.Areas.Admin.Models
{
    public class AddProjectModel
    {
        /// <summary>
        /// No attribute restricts pId, so any int, including 0, passes validation.
        /// </summary>
        public int pId { get; set; }
        [Required(ErrorMessage = "Enter the project's name.")]
        [StringLength(255, ErrorMessage = "The name is at most 255 characters.")]
        [Display(Name = "Project name")]
        public string projectName { get; set; }
        [Required(ErrorMessage = "Enter the abstract.")]
        [DataType(DataType.MultilineText)]
        [Display(Name = "Abstract")]
        public string projectAbstract { get; set; }
        [Required(ErrorMessage = "Choose the project type.")]
        [Display(Name = "Project type")]
        public string projectType { get; set; }
        [Required(ErrorMessage = "Enter the team name.")]
        [StringLength(255, ErrorMessage = "The team name is at most 255 characters.")]
        [Display(Name = "Team name")]
        public string teamName { get; set; }
        [Display(Name = "Code")]
        public string code { get; set; }
        /// <summary>
        /// The Range lower bound of 1 rejects a deadId of 0 or below, so an unchosen deadline of 0
        /// fails with the same message.
        /// </summary>
        [Required(ErrorMessage = "Choose a deadline.")]
        [Range(1, int.MaxValue, ErrorMessage = "Choose a deadline.")]
        [Display(Name = "Deadline")]
        public int deadId { get; set; }
    }
}
