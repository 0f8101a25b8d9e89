/*
 * Binds the log-in form; a missing e-mail or password fails model validation with its message, and
 * the password renders as a masked field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SPM.Web.Models
{
    /// <summary>
    /// The log-in form: e-mail and password.
    /// </summary>
    public class LogInModel
    {
        [Required(ErrorMessage = "Enter your e-mail.")]
        [Display(Name = "E-mail")]
        public string email { get; set; }

        [Required(ErrorMessage = "Enter your password.")]
        [DataType(DataType.Password)]
        [Display(Name = "Password")]
        public string pass { get; set; }
    }
}
