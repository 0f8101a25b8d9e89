using System;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// A user as read from a row of an imported sheet; role, department and program are ids.
    /// </summary>
    public class UserInfor
    {
        public int? userID { get; set; }
        public string fullName { get; set; }
        public DateTime? birthDay { get; set; }
        public string workPlace { get; set; }
        public string email { get; set; }
        public string phoneNumber { get; set; }
        public int departmentId { get; set; }
        public int roleId { get; set; }
        public int programId { get; set; }
        public string passWord { get; set; }
        public int parents { get; set; }
    }
}
