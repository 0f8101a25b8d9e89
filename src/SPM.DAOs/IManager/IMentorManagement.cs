using System;
using System.Collections.Generic;
using SPM.Entities;

namespace SPM.DAOs.IManager
{
    /// <summary>
    /// The data work on the mentor rows.
    /// </summary>
    public interface IMentorManagement
    {
        /// <summary>
        /// All the mentor rows.
        /// </summary>
        List<MENTOR> GetAllMentors();

        /// <summary>
        /// One row by its id, or null.
        /// </summary>
        MENTOR GetMentorById(int id);

        /// <summary>
        /// Inserts the row and answers its new id.
        /// </summary>
        int AddMentor(MENTOR item);

        /// <summary>
        /// Stores every column of the row.
        /// </summary>
        void UpdateMentor(MENTOR item);

        /// <summary>
        /// Deletes the row.
        /// </summary>
        void DeleteMentor(int id);
    }
}
