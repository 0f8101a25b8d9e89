namespace SPM.Web.Areas.CustomAuthorize
{
    /// <summary>
    /// Lets through only a signed-in Admin.
    /// </summary>
    public class AdminOnlyAttribute : RoleOnlyAttribute
    {
        public AdminOnlyAttribute()
            : base("Admin")
        {
        }
    }
}
