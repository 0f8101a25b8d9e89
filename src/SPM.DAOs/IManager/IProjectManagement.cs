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
    

        // Issue 9: the Admin's and the Manager's oversight of projects.

        /// <summary>
        /// The projects with their status, type and leader, newest first: of that PUBLISH_STATUS
        /// (1 published, 0 not) and of that department (the deadline's) when given; name, status
        /// name and a student's name (the leader's or a team member's) containing the texts when
        /// they are not blank.
        /// </summary>
        List<PROJECT> SearchProjects(int? publishStatus, int? departmentId, string projectName, string statusName, string studentName);

        /// <summary>
        /// One project with its status, type, deadline, leader and team members, or null.
        /// </summary>
        PROJECT GetProjectWithDetails(int id);

        /// <summary>
        /// Sets the project's PUBLISH_STATUS (1 published, 0 not).
        /// </summary>
        void SetPublishStatus(int id, int publishStatus);

        /// <summary>
        /// Deletes the project with its team, mentors, comment permissions, comments and reports.
        /// </summary>
        void DeleteProjectWithRelations(int id);

        /// <summary>
        /// The project's comments with their authors, oldest first.
        /// </summary>
        List<COMMENT> GetCommentsByProject(int projectId);

        /// <summary>
        /// Inserts the comment and answers its new id.
        /// </summary>
        int AddComment(COMMENT item);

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
