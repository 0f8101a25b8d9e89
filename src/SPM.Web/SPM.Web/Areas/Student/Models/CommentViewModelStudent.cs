using System.Web;

namespace SPM.Web.Areas.Student.Models
{
    /// <summary>
    /// Comment view model for student
    /// </summary>
    public class CommentViewModelStudent:Admin.Models.CommentViewModel
    {
    }
}
