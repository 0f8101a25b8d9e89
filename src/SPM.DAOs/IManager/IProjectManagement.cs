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

        // Student area (issue 7)

        /// <summary>
        /// The projects that the student made or is a team member of, newest first, with
        /// their status, type, deadline, maker and mentors.
        /// </summary>
        List<PROJECT> GetProjectsOfStudent(int userId);

        /// <summary>
        /// The project if the student made it or is a team member of it, else null; with its
        /// status, type, maker, team members and comments (and their writers).
        /// </summary>
        PROJECT GetProjectOfStudent(int projectId, int userId);

        /// <summary>
        /// Every published project (PUBLISH_STATUS 1), with its status, type and maker.
        /// </summary>
        List<PROJECT> GetPublishedProjectsForStudent();

        /// <summary>
        /// Inserts the project and makes the user its team leader (TEAM_ROLE); answers the new id.
        /// </summary>
        int AddProjectWithLeader(PROJECT item, int leaderId);
    }
}
