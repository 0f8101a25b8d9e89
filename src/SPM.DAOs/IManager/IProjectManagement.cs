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

    

        // The Admin's and the Manager's oversight of projects.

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

        // Student area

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

        // Teams and comment permissions. departmentId: the projects whose
        // DEADLINE.DEPARTMENT_ID it is; null: every project.

        /// <summary>
        /// The projects of the department (every project when null), with type and status.
        /// </summary>
        List<PROJECT> GetProjectsOfDepartment(int? departmentId);

        /// <summary>
        /// One project of the department (any project when null), or null.
        /// </summary>
        PROJECT GetProjectOfDepartment(int id, int? departmentId);

        /// <summary>
        /// The memberships of the department's projects, with user, project, type and status.
        /// </summary>
        List<TEAM_ROLE> GetTeamRoles(int? departmentId);

        /// <summary>
        /// The memberships of one project, with their users, the leader first.
        /// </summary>
        List<TEAM_ROLE> GetTeamRolesByProject(int projectId);

        /// <summary>
        /// One membership with its user and project, or null.
        /// </summary>
        TEAM_ROLE GetTeamRoleById(int id);

        /// <summary>
        /// The membership of a student (a student is in one team at most), or null.
        /// </summary>
        TEAM_ROLE GetTeamRoleByUser(int userId);

        /// <summary>
        /// Inserts the membership and answers its new id.
        /// </summary>
        int AddTeamRole(TEAM_ROLE item);

        /// <summary>
        /// Makes this member the one leader of the project's team.
        /// </summary>
        void SetTeamLeader(int projectId, int userId);

        /// <summary>
        /// Moves the student's membership in one project's team to another project, as a member.
        /// </summary>
        void MoveTeamMember(int userId, int fromProjectId, int projectId);

        /// <summary>
        /// Deletes the membership.
        /// </summary>
        void DeleteTeamRole(int id);

        /// <summary>
        /// The comment permissions on the department's projects, with user, project, type and status.
        /// </summary>
        List<PERMISSION_COMMENT> GetPermissionComments(int? departmentId);

        /// <summary>
        /// The comment permissions on one project, with their users.
        /// </summary>
        List<PERMISSION_COMMENT> GetPermissionCommentsByProject(int projectId);

        /// <summary>
        /// Inserts the permission and answers its new id.
        /// </summary>
        int AddPermissionComment(PERMISSION_COMMENT item);

        /// <summary>
        /// Withdraws the user's permission to comment on the project.
        /// </summary>
        void DeletePermissionComment(int projectId, int userId);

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
