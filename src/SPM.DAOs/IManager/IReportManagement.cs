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
        /// All the reports.
        /// </summary>
        List<REPORT> GetAllReports();

        /// <summary>
        /// One row by its id, or null.
        /// </summary>
        REPORT GetReportById(int id);

        /// <summary>
        /// Inserts the row and answers its new id.
        /// </summary>
        int AddReport(REPORT item);

        /// <summary>
        /// Stores every column of the row.
        /// </summary>
        void UpdateReport(REPORT item);

        /// <summary>
        /// Deletes the row.
        /// </summary>
        void DeleteReport(int id);

        // Student area (issue 7)

        /// <summary>
        /// The reports on the projects that the student made or is a team member of, newest
        /// first, with their project (its status, type and maker), progress level and writer.
        /// </summary>
        List<REPORT> GetReportsOfStudent(int userId);
    }
}
