/*
 * Implements IUserManagement with queries and single-statement writes on the linq2db context held
 * from the constructor. The team and permission lookups exclude users through Any subqueries
 * against TEAM_ROLE and PERMISSION_COMMENT. IsUserTiedToProjects reports whether any of six
 * project-related tables still holds the user's id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LinqToDB;
using SPM.DAOs.IManager;
using SPM.Entities;

namespace SPM.DAOs.Manager
{
    /// <summary>
    /// IUserManagement over the data context.
    /// </summary>
    public class UserManagement : IUserManagement
    {
        private readonly SPMDataClassDataContext ctx;

        public UserManagement(SPMDataClassDataContext ctx)
        {
            this.ctx = ctx;
        }

        public USER GetUserById(int id)
        {
            return ctx.USERs.FirstOrDefault(x => x.USER_ID == id);
        }

        public int AddUser(USER item)
        {
            return ctx.InsertWithInt32Identity(item);
        }

        public void UpdateUser(USER item)
        {
            ctx.Update(item);
        }

        public void DeleteUser(int id)
        {
            // Removes only the user row; IsUserTiedToProjects tells whether other rows still hold
            // this id.
            ctx.USERs.Where(x => x.USER_ID == id).Delete();
        }

        public USER GetUserByEmail(string email)
        {
            // Exact EMAIL match, with the role loaded.
            return ctx.USERs.LoadWith(u => u.ROLE).FirstOrDefault(u => u.EMAIL == email);
        }

        // Teams and comment permissions.

        public List<USER> GetStudentsNotInTeam(int exceptUserId, int? departmentId)
        {
            // Returns ROLE_ID 4 users of the department (any department when null) who have no
            // TEAM_ROLE row in any project. exceptUserId is left out even when that user is free.
            // Sorted by name.
            return ctx.USERs.Where(u => u.ROLE_ID == 4 && u.USER_ID != exceptUserId
                    && (departmentId == null || u.DEPARTMENT_ID == departmentId)
                    && !ctx.TEAM_ROLEs.Any(t => t.USER_ID == u.USER_ID))
                .OrderBy(u => u.FULLNAME).ToList();
        }

        public List<USER> GetFacultyNotPermitted(int projectId, int? departmentId)
        {
            // Returns ROLE_ID 3 users who have no PERMISSION_COMMENT row for this project; a
            // permission on another project does not exclude a user.
            return ctx.USERs.Where(u => u.ROLE_ID == 3
                    && (departmentId == null || u.DEPARTMENT_ID == departmentId)
                    && !ctx.PERMISSION_COMMENTs.Any(c => c.USER_ID == u.USER_ID && c.PROJECT_ID == projectId))
                .OrderBy(u => u.FULLNAME).ToList();
        }

        public List<USER> SearchUsers(string name, string email, int? roleId, int? programId)
        {
            IQueryable<USER> users = ctx.USERs.LoadWith(u => u.ROLE).LoadWith(u => u.DEPARTMENT).LoadWith(u => u.PROGRAM);
            // The texts are not trimmed. A null or empty text skips its filter, but a text of
            // spaces still filters for names or e-mails that contain those spaces.
            if (!string.IsNullOrEmpty(name))
            {
                users = users.Where(u => u.FULLNAME.Contains(name));
            }
            if (!string.IsNullOrEmpty(email))
            {
                users = users.Where(u => u.EMAIL.Contains(email));
            }
            if (roleId.HasValue)
            {
                users = users.Where(u => u.ROLE_ID == roleId.Value);
            }
            if (programId.HasValue)
            {
                users = users.Where(u => u.PROGRAM_ID == programId.Value);
            }
            return users.OrderBy(u => u.FULLNAME).ToList();
        }

        public USER GetUserDetail(int id)
        {
            return ctx.USERs.LoadWith(u => u.ROLE).LoadWith(u => u.DEPARTMENT).LoadWith(u => u.PROGRAM).FirstOrDefault(u => u.USER_ID == id);
        }

        public bool IsUserTiedToProjects(int id)
        {
            // The || operator short-circuits, so the six queries run one at a time and stop at the
            // first table that holds the id. A mentor counts whether the id is in MENTOR_ONE or
            // MENTOR_TWO.
            return ctx.PROJECTs.Any(p => p.USER_ID == id)
                || ctx.TEAM_ROLEs.Any(t => t.USER_ID == id)
                || ctx.MENTORs.Any(m => m.MENTOR_ONE == id || m.MENTOR_TWO == id)
                || ctx.PERMISSION_COMMENTs.Any(p => p.USER_ID == id)
                || ctx.COMMENTs.Any(c => c.USER_ID == id)
                || ctx.REPORTs.Any(r => r.USER_ID == id);
        }
    }
}
