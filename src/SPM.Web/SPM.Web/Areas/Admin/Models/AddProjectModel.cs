namespace SPM.Web.Areas.Admin.Models
{
    public class AddProjectModel
    {
        public int pId { get; set; }
        public string projectName { get; set; }
        public string projectAbstract { get; set; }
        public string projectType { get; set; }
        public string teamName { get; set; }
        public string code { get; set; }
        public int deadId { get; set; }
    }
}
