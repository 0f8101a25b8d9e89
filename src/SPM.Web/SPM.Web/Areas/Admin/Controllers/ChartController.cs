/*
 * Fills the Admin chart page. It gets progress rows from StatisticsController.ProgressRows,
 * passing null for its three filters, and counts them per status name and per progress value
 * against the full label lists.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.CustomAuthorize;

namespace SPM.Web.Areas.Admin.Controllers
{
    /// <summary>
    /// The Admin's charts: the projects per status and per progress level of their latest report.
    /// </summary>
    [AdminOnly]
    public class ChartController : Controller
    {
        public ActionResult Index()
        {
            // The context is disposed when this block ends, before the view renders, so the counts
            // are built inside it.
            using (var ctx = new SPMDataClassDataContext())
            {
                var rows = StatisticsController.ProgressRows(new ProjectManagement(ctx), new ReportManagement(ctx), null, null, null);
                ViewBag.Statuses = StatisticsController.CountPerLabel(StatisticsController.StatusNames(ctx), rows.Select(r => r.statusName));
                ViewBag.Progress = StatisticsController.CountPerLabel(StatisticsController.ProgressNames(ctx), rows.Select(r => r.progress));
            }
            return View();
        }
    }
}
