using System;
using System.Linq;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Areas.Faculty.Models;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Manager.Controllers
{
    /// <summary>
    /// The Manager oversees the projects of their department: publishing, comments,
    /// duplication and reports (this file), teams and who may comment (ProjectController.Teams.cs).
    /// </summary>
    [ManagerOnly]
    public partial class ProjectController : BaseController
    {
        private SPMDataClassDataContext ctx;
        private IUserManagement userManagement;
        private IProjectManagement proManagement;
        private SearchProjectModel viewModelSearch;
        private int MAX_Result = 100;
        private SearchReportModel viewModelReport;

        public ProjectController()
        {
            ctx = new SPMDataClassDataContext();
            userManagement = new UserManagement(ctx);
            proManagement = new ProjectManagement(ctx);
            viewModelSearch = new SearchProjectModel();
            viewModelReport = new SearchReportModel();
        }
    }
}
