using System;
using System.Collections.Generic;
using SPM.Entities;

namespace SPM.DAOs.IManager
{
    /// <summary>
    /// The data work on the reports.
    /// </summary>
    public interface IReportManagement
    {
        /// <summary>
        /// Inserts the row and answers its new id.
        /// </summary>
        int AddReport(REPORT item);

    

        // The reports that the Admin and the Manager read.

        /// <summary>
        /// The reports written by users of that role, newest first, with their author, progress and
        /// project (its status and type); only the projects of that department (the deadline's)
        /// when it is given.
        /// </summary>
        List<REPORT> GetReportsByAuthorRole(int roleId, int? departmentId);

        /// <summary>
        /// One report with its author, progress and project (its status, type, deadline and team
        /// members), or null.
        /// </summary>
        REPORT GetReportWithDetails(int id);

        // Student area

        /// <summary>
        /// The reports on the projects that the student made or is a team member of, newest
        /// first, with their project (its status, type and maker), progress level and writer.
        /// </summary>
        List<REPORT> GetReportsOfStudent(int userId);

        /// <summary>
        /// Statistics: each project's latest report by a user of the role (null: any role), for the
        /// projects of the deadline code (null or blank: every code) and of the deadline's
        /// department (null: every department), with its progress.
        /// </summary>
        List<REPORT> GetLatestReports(int? roleId, string code, int? departmentId);

        /// <summary>
        /// Statistics: the reports on the project by users of the role, with the user, newest first.
        /// </summary>
        List<REPORT> GetReportsOfProjectByRole(int projectId, int roleId);

        /// <summary>
        /// Statistics: the user's reports on the project, with their progress, newest first.
        /// </summary>
        List<REPORT> GetReportsOfUserOnProject(int userId, int projectId);
    }
}
