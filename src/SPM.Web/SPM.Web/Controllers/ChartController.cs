/*
 * Builds the public chart's data. It loads the projects and takes each one's status name, then
 * passes the list of all status names and those values to StatisticsController.CountPerLabel. The
 * result is stored in ViewBag.Statuses for the view.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.Admin.Controllers;

namespace SPM.Web.Controllers
{
    /// <summary>
    /// The public chart: the projects per status.
    /// </summary>
    public class ChartController : Controller
    {
        public ActionResult Index()
        {
            // The context is disposed at the end of this block, so the lookups that use it are
            // made inside the block.
            using (var ctx = new SPMDataClassDataContext())
            {
                var projects = new ProjectManagement(ctx).GetProjectsForStatistic(null, null);
                ViewBag.Statuses = StatisticsController.CountPerLabel(StatisticsController.StatusNames(ctx), projects.Select(p => p.STATUS.STATUS_NAME));
            }
            return View();
        }
    }
}
