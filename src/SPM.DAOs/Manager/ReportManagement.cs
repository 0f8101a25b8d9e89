using System;
using System.Collections.Generic;
using System.Linq;
using LinqToDB;
using SPM.DAOs.IManager;
using SPM.Entities;

namespace SPM.DAOs.Manager
{
    /// <summary>
    /// IReportManagement over the data context.
    /// </summary>
    public class ReportManagement : IReportManagement
    {
        private readonly SPMDataClassDataContext ctx;

        public ReportManagement(SPMDataClassDataContext ctx)
        {
            this.ctx = ctx;
        }

        public List<REPORT> GetAllReports()
        {
            return ctx.REPORTs.OrderBy(x => x.REPORT_ID).ToList();
        }

        public REPORT GetReportById(int id)
        {
            return ctx.REPORTs.FirstOrDefault(x => x.REPORT_ID == id);
        }

        public int AddReport(REPORT item)
        {
            return ctx.InsertWithInt32Identity(item);
        }

        public void UpdateReport(REPORT item)
        {
            ctx.Update(item);
        }

        public void DeleteReport(int id)
        {
            ctx.REPORTs.Where(x => x.REPORT_ID == id).Delete();
        }

        public List<REPORT> GetLatestReports(int? roleId, string code, int? departmentId)
        {
            return ctx.REPORTs.LoadWith(r => r.PROGRESS)
                .Where(r => roleId == null || r.USER.ROLE_ID == roleId)
                .Where(r => string.IsNullOrEmpty(code) || r.PROJECT.DEADLINE.CODE == code)
                .Where(r => departmentId == null || r.PROJECT.DEADLINE.DEPARTMENT_ID == departmentId)
                .ToList()
                .GroupBy(r => r.PROJECT_ID)
                .Select(g => g.OrderByDescending(r => r.REPORT_TIME).ThenByDescending(r => r.REPORT_ID).First())
                .ToList();
        }

        public List<REPORT> GetReportsOfProjectByRole(int projectId, int roleId)
        {
            return ctx.REPORTs.LoadWith(r => r.USER)
                .Where(r => r.PROJECT_ID == projectId && r.USER.ROLE_ID == roleId)
                .OrderByDescending(r => r.REPORT_TIME).ThenByDescending(r => r.REPORT_ID)
                .ToList();
        }

        public List<REPORT> GetReportsOfUserOnProject(int userId, int projectId)
        {
            return ctx.REPORTs.LoadWith(r => r.PROGRESS)
                .Where(r => r.USER_ID == userId && r.PROJECT_ID == projectId)
                .OrderByDescending(r => r.REPORT_TIME).ThenByDescending(r => r.REPORT_ID)
                .ToList();
        }
    }
}
