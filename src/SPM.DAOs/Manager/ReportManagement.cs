/*
 * Reads and writes REPORT rows for IReportManagement through the linq2db context given to the
 * constructor. The lists are sorted newest first by REPORT_TIME, with REPORT_ID breaking ties, and
 * department scoping goes through the project's deadline. GetLatestReports filters in the database
 * and then picks one report per project in memory.
 */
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

        public int AddReport(REPORT item)
        {
            // Returns the identity the database generated for the new report.
            return ctx.InsertWithInt32Identity(item);
        }

    

        // The reports that the Admin and the Manager read.

        public List<REPORT> GetReportsByAuthorRole(int roleId, int? departmentId)
        {
            // Reports are chosen by their author's ROLE_ID. Nested LoadWith on PROJECT.STATUS and
            // PROJECT.PROJECT_TYPE also loads each report's project.
            IQueryable<REPORT> query = ctx.REPORTs
                .LoadWith(r => r.USER)
                .LoadWith(r => r.PROGRESS)
                .LoadWith(r => r.PROJECT.STATUS)
                .LoadWith(r => r.PROJECT.PROJECT_TYPE)
                .Where(r => r.USER.ROLE_ID == roleId);
            if (departmentId.HasValue)
            {
                // Applied only when a department is given; null keeps reports from every
                // department.
                query = query.Where(r => r.PROJECT.DEADLINE.DEPARTMENT_ID == departmentId.Value);
            }
            return query.OrderByDescending(r => r.REPORT_TIME).ThenByDescending(r => r.REPORT_ID).ToList();
        }

        public REPORT GetReportWithDetails(int id)
        {
            return ctx.REPORTs
                .LoadWith(r => r.USER)
                .LoadWith(r => r.PROGRESS)
                .LoadWith(r => r.PROJECT.STATUS)
                .LoadWith(r => r.PROJECT.PROJECT_TYPE)
                .LoadWith(r => r.PROJECT.DEADLINE)
                .LoadWith(r => r.PROJECT.TEAM_ROLEs).ThenLoad(t => t.USER)
                .FirstOrDefault(r => r.REPORT_ID == id);
        }

        // Student area

        public List<REPORT> GetReportsOfStudent(int userId)
        {
            // A report counts as the student's when its project was made by the student or has a
            // TEAM_ROLE row for them.
            return ctx.REPORTs
                .LoadWith(r => r.PROJECT).ThenLoad(p => p.STATUS)
                .LoadWith(r => r.PROJECT).ThenLoad(p => p.PROJECT_TYPE)
                .LoadWith(r => r.PROJECT).ThenLoad(p => p.USER)
                .LoadWith(r => r.PROGRESS)
                .LoadWith(r => r.USER)
                .Where(r => r.PROJECT.USER_ID == userId || r.PROJECT.TEAM_ROLEs.Any(t => t.USER_ID == userId))
                .OrderByDescending(r => r.REPORT_TIME)
                .ThenByDescending(r => r.REPORT_ID)
                .ToList();
        }

        public List<REPORT> GetLatestReports(int? roleId, string code, int? departmentId)
        {
            // The three filters run in SQL, each turned off by a null (or an empty code). ToList
            // then ends the query, so the grouping runs in memory and keeps each project's latest
            // report, with the higher id winning a tie. Example: for project 4 with report 10 at
            // time t1 and reports 11 and 12 both at a later time t2, report 12 is kept. Projects
            // without a matching report are absent from the result.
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
            // Loads each report's writer and keeps only reports on the project whose writer has
            // the role.
            return ctx.REPORTs.LoadWith(r => r.USER)
                .Where(r => r.PROJECT_ID == projectId && r.USER.ROLE_ID == roleId)
                .OrderByDescending(r => r.REPORT_TIME).ThenByDescending(r => r.REPORT_ID)
                .ToList();
        }

        public List<REPORT> GetReportsOfUserOnProject(int userId, int projectId)
        {
            // Returns only this user's reports on this project, with their progress loaded.
            return ctx.REPORTs.LoadWith(r => r.PROGRESS)
                .Where(r => r.USER_ID == userId && r.PROJECT_ID == projectId)
                .OrderByDescending(r => r.REPORT_TIME).ThenByDescending(r => r.REPORT_ID)
                .ToList();
        }
    }
}
