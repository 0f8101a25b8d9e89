namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// Edit project model
    /// </summary>
    public class EditProjectModel:AddProjectModel
    {
        
    }
}
