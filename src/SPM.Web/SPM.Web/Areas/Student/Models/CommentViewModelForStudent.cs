using System.Web;

namespace SPM.Web.Areas.Student.Models
{
    /// <summary>
    /// CommentViewModel for student
    /// </summary>
    public class CommentViewModelForStudent : Admin.Models.CommentViewModel
    {
    }
}
