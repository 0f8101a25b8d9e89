using System;
using System.Collections.Generic;
using SPM.Entities;

namespace SPM.DAOs.IManager
{
    /// <summary>
    /// The data work on the users.
    /// </summary>
    public interface IUserManagement
    {
        /// <summary>
        /// One row by its id, or null.
        /// </summary>
        USER GetUserById(int id);

        /// <summary>
        /// Inserts the row and answers its new id.
        /// </summary>
        int AddUser(USER item);

        /// <summary>
        /// Stores every column of the row.
        /// </summary>
        void UpdateUser(USER item);

        /// <summary>
        /// Deletes the row.
        /// </summary>
        void DeleteUser(int id);

        /// <summary>
        /// The user with this e-mail, or null.
        /// </summary>
        USER GetUserByEmail(string email);

        // Teams and comment permissions. departmentId: users of that department; null: all.

        /// <summary>
        /// The students in no team, but the one of this id.
        /// </summary>
        List<USER> GetStudentsNotInTeam(int exceptUserId, int? departmentId);

        /// <summary>
        /// The faculty members not yet allowed to comment on the project.
        /// </summary>
        List<USER> GetFacultyNotPermitted(int projectId, int? departmentId);

        /// <summary>
        /// The users whose name and e-mail contain the given texts (blank: any), of the role
        /// and program when given, with their role, department and program loaded.
        /// </summary>
        List<USER> SearchUsers(string name, string email, int? roleId, int? programId);

        /// <summary>
        /// One user with the role, department and program loaded, or null.
        /// </summary>
        USER GetUserDetail(int id);

        /// <summary>
        /// True when the user still owns, belongs to, mentors, comments on or reports on a project.
        /// </summary>
        bool IsUserTiedToProjects(int id);
    }
}
