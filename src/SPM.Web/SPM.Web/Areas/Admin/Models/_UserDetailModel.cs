using System;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// One user as the Admin pages show them.
    /// </summary>
    public class _UserDetailModel : Areas.Student.Models.UserDetailModel
    {
    }
}
