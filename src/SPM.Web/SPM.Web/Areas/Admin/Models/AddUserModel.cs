/*
 * Holds the Admin's new-user form as posted. The attributes mark which fields are required, check
 * the e-mail, phone and password shapes, and make the two password entries match. The form is
 * valid only when all these checks pass.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// The Admin's form for a new user: role, department, program and lead are ids
    /// chosen from lists; the password is given twice.
    /// </summary>
    public class AddUserModel
    {
        /// <summary>
        /// Has no attributes. It stays false unless a field of this name is posted.
        /// </summary>
        public bool isSelected { get; set; }

        [Required(ErrorMessage = "Enter the full name.")]
        [Display(Name = "Full name")]
        public string fullName { get; set; }

        [Required(ErrorMessage = "Enter the birthday.")]
        [DataType(DataType.Date)]
        [Display(Name = "Birthday")]
        public DateTime birthday { get; set; }

        [Display(Name = "Workplace")]
        public string workPlace { get; set; }

        [Required(ErrorMessage = "Enter the e-mail.")]
        [RegularExpression(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", ErrorMessage = "This is not an e-mail address.")]
        [Display(Name = "E-mail")]
        public string email { get; set; }

        /// <summary>
        /// Allows an optional leading plus, then only digits, 8 to 15 of them. "+12345678" passes,
        /// while "123-4567" fails on the dash and the count.
        /// </summary>
        [Required(ErrorMessage = "Enter the phone number.")]
        [RegularExpression(@"^\+?[0-9]{8,15}$", ErrorMessage = "A phone number is 8 to 15 digits.")]
        [Display(Name = "Phone")]
        public string phoneNumber { get; set; }

        /// <summary>
        /// Not required, so a user can be added with no lead chosen.
        /// </summary>
        [Display(Name = "Lead")]
        public string parent { get; set; }

        [Required(ErrorMessage = "Choose the department.")]
        [Display(Name = "Department")]
        public string departmentName { get; set; }

        [Required(ErrorMessage = "Choose the role.")]
        [Display(Name = "Role")]
        public string roleName { get; set; }

        [Required(ErrorMessage = "Choose the program.")]
        [Display(Name = "Program")]
        public string programName { get; set; }

        public string fullNameForLead { get; set; }

        /// <summary>
        /// Enforces a length from 6 to 100 characters, so 5 characters fail and 6 pass. The same
        /// message also covers text longer than 100.
        /// </summary>
        [Required(ErrorMessage = "Enter the password.")]
        [StringLength(100, MinimumLength = 6, ErrorMessage = "The password needs at least 6 characters.")]
        [DataType(DataType.Password)]
        [Display(Name = "Password")]
        public string password { get; set; }

        /// <summary>
        /// Compare looks up the other property by the name "password". Renaming that property
        /// without changing this string stops the check from finding it.
        /// </summary>
        [Required(ErrorMessage = "Enter the password again.")]
        [System.ComponentModel.DataAnnotations.Compare("password", ErrorMessage = "The two passwords differ.")]
        [DataType(DataType.Password)]
        [Display(Name = "Password again")]
        public string ConfirmPassword { get; set; }
    }
}
