using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Student.Models
{
    /// <summary>
    /// UserDetailModel model
    /// </summary>
    public class UserDetailModel
    {
        public int userId { get; set; }
        public string fullName { get; set; }
        public DateTime birthday { get; set; }
        public string workPlace { get; set; }
        public string email { get; set; }
        public string phoneNumber { get; set; }
        public string role { get; set; }
        public string dept { get; set; }
        public string program { get; set; }
    }
}
