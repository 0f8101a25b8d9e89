using System;
using System.Collections.Generic;
using SPM.Entities;

namespace SPM.DAOs.IManager
{
    /// <summary>
    /// The data work on the deadlines.
    /// </summary>
    public interface IDeadlineManagement
    {
        /// <summary>
        /// All the deadlines.
        /// </summary>
        List<DEADLINE> GetAllDeadlines();

        /// <summary>
        /// One row by its id, or null.
        /// </summary>
        DEADLINE GetDeadlineById(int id);

        /// <summary>
        /// Inserts the row and answers its new id.
        /// </summary>
        int AddDeadline(DEADLINE item);

        /// <summary>
        /// Stores every column of the row.
        /// </summary>
        void UpdateDeadline(DEADLINE item);

        /// <summary>
        /// Deletes the row.
        /// </summary>
        void DeleteDeadline(int id);
    }
}
