using System;
using System.ComponentModel.DataAnnotations;

namespace SPM.Web.Areas.Student.Models
{
    /// <summary>
    /// One user as the detail and profile pages show them.
    /// </summary>
    public class UserDetailModel
    {
        public int userId { get; set; }

        [Display(Name = "Full name")]
        public string fullName { get; set; }

        [Display(Name = "Birthday")]
        [DisplayFormat(DataFormatString = "{0:yyyy-MM-dd}")]
        public DateTime birthday { get; set; }

        [Display(Name = "Workplace")]
        public string workPlace { get; set; }

        [Display(Name = "E-mail")]
        public string email { get; set; }

        [Display(Name = "Phone")]
        public string phoneNumber { get; set; }

        [Display(Name = "Role")]
        public string role { get; set; }

        [Display(Name = "Department")]
        public string dept { get; set; }

        [Display(Name = "Program")]
        public string program { get; set; }
    }
}
