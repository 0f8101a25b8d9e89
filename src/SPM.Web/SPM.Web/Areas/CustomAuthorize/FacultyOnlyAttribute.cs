namespace SPM.Web.Areas.CustomAuthorize
{
    /// <summary>
    /// Lets through only a signed-in Faculty.
    /// </summary>
    public class FacultyOnlyAttribute : RoleOnlyAttribute
    {
        public FacultyOnlyAttribute()
            : base("Faculty")
        {
        }
    }
}
