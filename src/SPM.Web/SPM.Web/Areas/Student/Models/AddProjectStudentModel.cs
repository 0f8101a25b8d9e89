using System.Web;
using SPM.Entities;

namespace SPM.Web.Areas.Student.Models
{
    /// <summary>
    /// Add project model for student
    /// </summary>
    public class AddProjectStudentModel:Admin.Models.AddProjectModel
    {
    }
}
