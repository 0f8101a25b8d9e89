using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// AddUserModel model
    /// </summary>
    public class AddUserModel
    {
        public bool isSelected { get; set; }
        public string fullName { get; set; }
        public DateTime birthday { get; set; }
        public string workPlace { get; set; }
        public string email { get; set; }
        public string phoneNumber { get; set; }
        public string parent { get; set; }
        public string departmentName { get; set; }
        public string roleName { get; set; }
        public string programName { get; set; }
        public string fullNameForLead { get; set; }
        public string password { get; set; }
        public string ConfirmPassword { get; set; }
    }
}
