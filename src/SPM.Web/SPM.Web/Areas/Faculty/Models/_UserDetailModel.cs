using System;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// One user as the Faculty pages show them.
    /// </summary>
    public class _UserDetailModel : Areas.Student.Models.UserDetailModel
    {
    }
}
