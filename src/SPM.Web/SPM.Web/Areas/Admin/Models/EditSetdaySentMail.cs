/*
 * Holds the form that changes a mail reminder day: which deadline it belongs to and how many days
 * before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// EditSetdaySentMail model: the form of a mail reminder day being changed.
    /// </summary>
    public class EditSetdaySentMail
    {
        [HiddenInput(DisplayValue = false)]
        public int setDayID { get; set; }

        [Required(ErrorMessage = "Choose the deadline.")]
        [Display(Name = "Deadline")]
        public string deadlineId { get; set; }

        /// <summary>
        /// Optional spaces may surround the number, whose first digit is 1 to 9 and which has at
        /// most three more digits. "7" and " 30 " pass, while "0", "05" and "10000" fail. Empty
        /// input fails Required with the same message.
        /// </summary>
        [Required(ErrorMessage = "The number of days must be a positive whole number (1 to 9999).")]
        [RegularExpression(@"^\s*[1-9][0-9]{0,3}\s*$", ErrorMessage = "The number of days must be a positive whole number (1 to 9999).")]
        [Display(Name = "Days before the deadline")]
        public string daysend { get; set; }
    }
}
