using System;

namespace SPM.Web.Areas.Student.Models
{
    /// <summary>
    /// One user as the detail and profile pages show them; birthday is DateTime.MinValue when unknown.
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
