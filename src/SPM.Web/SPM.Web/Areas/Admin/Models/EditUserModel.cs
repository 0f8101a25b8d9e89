/*
 * Holds the Admin's form for editing a user. Unlike the add form, it has no e-mail or password
 * fields, keeps the birthday as text and leaves the workplace optional.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// The Admin's form to edit a user (uId); role, department and program are ids.
    /// </summary>
    public class EditUserModel
    {
        [Required(ErrorMessage = "Enter the full name.")]
        [Display(Name = "Full name")]
        public string fullName { get; set; }

        /// <summary>
        /// Allows a four-digit year and a month and day of one or two digits, so "1999-1-5" passes.
        /// Only the shape is checked, not whether the month or day exists. Empty text is valid
        /// because there is no Required.
        /// </summary>
        [RegularExpression(@"^\d{4}-\d{1,2}-\d{1,2}$", ErrorMessage = "Write the birthday as yyyy-mm-dd.")]
        [Display(Name = "Birthday (yyyy-mm-dd)")]
        public string birthday { get; set; }

        [Display(Name = "Workplace")]
        public string workPlace { get; set; }

        /// <summary>
        /// Uses the same phone rule as the add form: an optional plus, then 8 to 15 digits.
        /// </summary>
        [Required(ErrorMessage = "Enter the phone number.")]
        [RegularExpression(@"^\+?[0-9]{8,15}$", ErrorMessage = "A phone number is 8 to 15 digits.")]
        [Display(Name = "Phone")]
        public string phoneNumber { get; set; }

        [Required(ErrorMessage = "Choose the department.")]
        [Display(Name = "Department")]
        public string departmentName { get; set; }

        [Required(ErrorMessage = "Choose the role.")]
        [Display(Name = "Role")]
        public string roleName { get; set; }

        [Required(ErrorMessage = "Choose the program.")]
        [Display(Name = "Program")]
        public string programName { get; set; }

        public int uId { get; set; }
    }
}
