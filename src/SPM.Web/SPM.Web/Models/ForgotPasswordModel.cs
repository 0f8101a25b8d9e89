using System;
using System.ComponentModel.DataAnnotations;

namespace SPM.Web.Models
{
    /// <summary>
    /// The forgotten-password form: the account's e-mail and phone prove who asks
    /// for a new password, which is mailed.
    /// </summary>
    public class ForgotPasswordModel
    {
        [DataType(DataType.Password)]
        public string Pass { get; set; }

        /// <summary>
        /// There is no format rule here. The trimmed value is compared exactly with the stored
        /// PHONE.
        /// </summary>
        [Required(ErrorMessage = "Enter the phone number of your account.")]
        [Display(Name = "Phone")]
        public string Phone { get; set; }

        [Required(ErrorMessage = "Enter the e-mail of your account.")]
        [RegularExpression(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", ErrorMessage = "This is not an e-mail address.")]
        [Display(Name = "E-mail")]
        public string Email { get; set; }
    }
}
