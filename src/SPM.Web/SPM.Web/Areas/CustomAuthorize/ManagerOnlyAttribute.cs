namespace SPM.Web.Areas.CustomAuthorize
{
    /// <summary>
    /// Lets through only a signed-in Manager.
    /// </summary>
    public class ManagerOnlyAttribute : RoleOnlyAttribute
    {
        public ManagerOnlyAttribute()
            : base("Manager")
        {
        }
    }
}
