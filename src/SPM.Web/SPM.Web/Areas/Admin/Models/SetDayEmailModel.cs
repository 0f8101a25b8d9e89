using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SetDayEmailModel model: the form of a new mail reminder day (how many days before a deadline).
    /// </summary>
    public class SetDayEmailModel
    {
        public int Id { get; set; }

        [Required(ErrorMessage = "Choose the deadline.")]
        [Range(1, int.MaxValue, ErrorMessage = "Choose the deadline.")]
        [Display(Name = "Deadline")]
        public int deadlineId { get; set; }

        public string code { get; set; }
        public string descs { get; set; }

        [Range(1, 9999, ErrorMessage = "The number of days must be a positive whole number (1 to 9999).")]
        [Display(Name = "Days before the deadline")]
        public int numberofDay { get; set; }
    }
}
