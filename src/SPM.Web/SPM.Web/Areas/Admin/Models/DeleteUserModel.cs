using System;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// The user that the delete page asks to confirm.
    /// </summary>
    public class DeleteUserModel
    {
        public int id { get; set; }
        public string fullName { get; set; }
    }
}
