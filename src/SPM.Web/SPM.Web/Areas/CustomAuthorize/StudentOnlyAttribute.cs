namespace SPM.Web.Areas.CustomAuthorize
{
    /// <summary>
    /// Lets through only a signed-in Student.
    /// </summary>
    public class StudentOnlyAttribute : RoleOnlyAttribute
    {
        public StudentOnlyAttribute()
            : base("Student")
        {
        }
    }
}
