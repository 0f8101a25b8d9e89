using System;
using System.Collections.Generic;
using SPM.Entities;

namespace SPM.DAOs.IManager
{
    /// <summary>
    /// The data work on the projects.
    /// </summary>
    public interface IProjectManagement
    {
        /// <summary>
        /// All the projects.
        /// </summary>
        List<PROJECT> GetAllProjects();

        /// <summary>
        /// One row by its id, or null.
        /// </summary>
        PROJECT GetProjectById(int id);

        /// <summary>
        /// Inserts the row and answers its new id.
        /// </summary>
        int AddProject(PROJECT item);

        /// <summary>
        /// Stores every column of the row.
        /// </summary>
        void UpdateProject(PROJECT item);

        /// <summary>
        /// Deletes the row.
        /// </summary>
        void DeleteProject(int id);

        /// <summary>
        /// Statistics: the projects of the deadline code (null or blank: every code) and of the
        /// deadline's department (null: every department), with their status and deadline.
        /// </summary>
        List<PROJECT> GetProjectsForStatistic(string code, int? departmentId);

        /// <summary>
        /// Statistics: the deadlines' codes, each once, in order.
        /// </summary>
        List<string> GetDeadlineCodes();
    }
}
