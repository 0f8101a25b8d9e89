using System;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// One user as the Manager pages show them.
    /// </summary>
    public class _UserDetailModel : Areas.Student.Models.UserDetailModel
    {
    }
}
