using System.Web;

namespace SPM.Web.Areas.Student.Models
{
    /// <summary>
    /// EditProjectModel for student
    /// </summary>
    public class EditProjectStudentModel:Admin.Models.EditProjectModel
    {
    }
}
