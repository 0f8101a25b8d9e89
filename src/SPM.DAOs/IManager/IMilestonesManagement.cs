using System;
using System.Collections.Generic;
using SPM.Entities;

namespace SPM.DAOs.IManager
{
    /// <summary>
    /// The data work on the milestones.
    /// </summary>
    public interface IMilestonesManagement
    {
        /// <summary>
        /// One row by its id, or null.
        /// </summary>
        MILESTONE GetMilestoneById(int id);

        /// <summary>
        /// Inserts the row and answers its new id.
        /// </summary>
        int AddMilestone(MILESTONE item);

        /// <summary>
        /// Stores every column of the row.
        /// </summary>
        void UpdateMilestone(MILESTONE item);

        /// <summary>
        /// Deletes the row.
        /// </summary>
        void DeleteMilestone(int id);

        /// <summary>
        /// The milestones of a deadline, by end time.
        /// </summary>
        List<MILESTONE> GetMilestonesByDeadline(int deadlineId);

        /// <summary>
        /// The first milestone of a deadline that ends on or after the time, or null.
        /// </summary>
        MILESTONE GetNextMilestone(int deadlineId, DateTime from);
    }
}
