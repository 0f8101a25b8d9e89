/*
 * Holds a deadline for the deadline forms and pages. Data annotations drive validation and labels
 * when a form is posted, and From copies a DEADLINE entity, with its department and program names,
 * into the model for display or editing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// DeadlineModels model: a deadline as its forms and pages show it (Admin and Manager).
    /// </summary>
    public class DeadlineModels
    {
        [HiddenInput(DisplayValue = false)]
        public int deadlineID { get; set; }

        [Required(ErrorMessage = "The description is required.")]
        [DataType(DataType.MultilineText)]
        [Display(Name = "Description")]
        public string description { get; set; }

        /// <summary>
        /// Nullable, so an unselected department binds to null and Required reports the message
        /// above.
        /// </summary>
        [Required(ErrorMessage = "Choose the department.")]
        [Display(Name = "Department")]
        public int? departmentID { get; set; }

        /// <summary>
        /// Display-only: the name isn't validated or required, and From fills it from the entity.
        /// </summary>
        [Display(Name = "Department")]
        public string departmentName { get; set; }

        [Required(ErrorMessage = "Choose the program.")]
        [Display(Name = "Program")]
        public int? programID { get; set; }

        [Display(Name = "Program")]
        public string programName { get; set; }

        [Required(ErrorMessage = "The code is required.")]
        [StringLength(255, ErrorMessage = "The code is at most 255 characters.")]
        [Display(Name = "Code")]
        public string code { get; set; }

        /// <summary>
        /// ApplyFormatInEditMode keeps the yyyy-MM-dd format in edit boxes too, so an end date of
        /// 31 May 2030 shows as 2030-05-31 while editing.
        /// </summary>
        [Required(ErrorMessage = "Enter the end date, such as 2030-05-31.")]
        [DataType(DataType.Date)]
        [DisplayFormat(DataFormatString = "{0:yyyy-MM-dd}", ApplyFormatInEditMode = true)]
        [Display(Name = "End date (yyyy-mm-dd)")]
        public DateTime? endDate { get; set; }

        /// <summary>
        /// The model of a deadline read with its department and program.
        /// </summary>
        public static DeadlineModels From(DEADLINE item)
        {
            // A deadline without a loaded department or program gets an empty name instead of a
            // null reference error.
            return new DeadlineModels
            {
                deadlineID = item.DEADLINE_ID,
                code = item.CODE,
                description = item.DESCRIPTION,
                departmentID = item.DEPARTMENT_ID,
                departmentName = item.DEPARTMENT == null ? "" : item.DEPARTMENT.DEPARTMENT_NAME,
                programID = item.PROGRAM_ID,
                programName = item.PROGRAM == null ? "" : item.PROGRAM.PROGRAM_NAME,
                endDate = item.END_DATE
            };
        }
    }
}
