/*
 * Binds the profile update form; full name and phone are required, while birthday and workplace
 * may stay empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// The update-profile form: full name, birthday, workplace and phone of the signed-in user.
    /// </summary>
    public class UpdateModel
    {
        [Required(ErrorMessage = "Enter your full name.")]
        [Display(Name = "Full name")]
        public string fullName { get; set; }

        [DataType(DataType.Date)]
        [Display(Name = "Birthday")]
        public DateTime? birthday { get; set; }

        [Display(Name = "Workplace")]
        public string workPlace { get; set; }

        /// <summary>
        /// Allows an optional leading plus and then 8 to 15 digits only: "+1234567890" passes,
        /// "123-456-789" fails on the dashes.
        /// </summary>
        [Required(ErrorMessage = "Enter your phone number.")]
        [RegularExpression(@"^\+?[0-9]{8,15}$", ErrorMessage = "A phone number is 8 to 15 digits.")]
        [Display(Name = "Phone")]
        public string phoneNumber { get; set; }
    }
}
