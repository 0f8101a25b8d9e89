/*
 * Holds the change-password form's three fields and their DataAnnotations checks: all three are
 * required, the new password must be 6 to 100 characters long, and the confirmation must equal the
 * new password.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SPM.Web.Areas.Student.Models
{
    /// <summary>
    /// The change-password form: the old password, and the new one twice.
    /// </summary>
    public class ChangePasswordModel
    {
        [Required(ErrorMessage = "Enter your old password.")]
        [DataType(DataType.Password)]
        [Display(Name = "Old password")]
        public string OldPassword { get; set; }

        /// <summary>
        /// A 5-character entry fails MinimumLength, and a 101-character one fails the 100 maximum.
        /// </summary>
        [Required(ErrorMessage = "Enter a new password.")]
        [StringLength(100, MinimumLength = 6, ErrorMessage = "The new password needs at least 6 characters.")]
        [DataType(DataType.Password)]
        [Display(Name = "New password")]
        public string NewPassword { get; set; }

        [Required(ErrorMessage = "Enter the new password again.")]
        [System.ComponentModel.DataAnnotations.Compare("NewPassword", ErrorMessage = "The two new passwords differ.")]
        [DataType(DataType.Password)]
        [Display(Name = "New password again")]
        public string ConfirmPassword { get; set; }
    }
}
