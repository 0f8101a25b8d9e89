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
        /// All the milestones.
        /// </summary>
        List<MILESTONE> GetAllMilestones();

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
    }
}
