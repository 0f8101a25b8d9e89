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
    }
}
