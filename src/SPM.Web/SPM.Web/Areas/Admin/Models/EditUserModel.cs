using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// EditUserModel model
    /// </summary>
    public class EditUserModel
    {
        public string fullName { get; set; }
        public string birthday { get; set; }
        public string workPlace { get; set; }
        public string phoneNumber { get; set; }
        public string departmentName { get; set; }
        public string roleName { get; set; }
        public string programName { get; set; }
        public int uId { get; set; }
    }
}
