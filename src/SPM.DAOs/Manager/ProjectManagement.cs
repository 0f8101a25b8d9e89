/*
 * Implements IProjectManagement by turning each call into LINQ queries or set-based statements on
 * the linq2db data context given to the constructor. That context is the class's only state. Reads
 * eager-load the associations callers need through LoadWith and ThenLoad, so the returned entities
 * come filled. Department scoping always goes through the project's DEADLINE.DEPARTMENT_ID, and a
 * null department id drops that filter. Updates and deletes are single statements built from a
 * Where clause, apart from UpdateProject, which writes a whole entity; only
 * DeleteProjectWithRelations opens a transaction.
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
    /// IProjectManagement over the data context.
    /// </summary>
    public class ProjectManagement : IProjectManagement
    {
        /// <summary>
        /// The context is stored but never created or disposed here, so its connection lifetime
        /// belongs to whoever built this object.
        /// </summary>
        private readonly SPMDataClassDataContext ctx;

        public ProjectManagement(SPMDataClassDataContext ctx)
        {
            this.ctx = ctx;
        }

        public List<PROJECT> GetAllProjects()
        {
            return ctx.PROJECTs.OrderBy(x => x.PROJECT_ID).ToList();
        }

        public PROJECT GetProjectById(int id)
        {
            return ctx.PROJECTs.FirstOrDefault(x => x.PROJECT_ID == id);
        }

        public int AddProject(PROJECT item)
        {
            // Returns the identity the database generated for the new row, as an int.
            return ctx.InsertWithInt32Identity(item);
        }

        public void UpdateProject(PROJECT item)
        {
            // ctx.Update finds the row by the entity's primary key and writes its mapped columns,
            // so a partly filled entity overwrites the stored values with whatever it holds.
            ctx.Update(item);
        }

    

        // The Admin's and the Manager's oversight of projects.

        public List<PROJECT> SearchProjects(int? publishStatus, int? departmentId, string projectName, string statusName, string studentName)
        {
            // Status, type and maker are eager-loaded. Each optional filter below adds an AND
            // condition to the same query, so a call with every argument null or blank returns
            // every project.
            IQueryable<PROJECT> query = ctx.PROJECTs.LoadWith(p => p.STATUS).LoadWith(p => p.PROJECT_TYPE).LoadWith(p => p.USER);
            if (publishStatus.HasValue)
            {
                // Example: publishStatus 0 keeps only unpublished rows, while null skips this
                // test.
                query = query.Where(p => p.PUBLISH_STATUS == publishStatus.Value);
            }
            if (departmentId.HasValue)
            {
                query = query.Where(p => p.DEADLINE.DEPARTMENT_ID == departmentId.Value);
            }
            if (!string.IsNullOrWhiteSpace(projectName))
            {
                // Surrounding spaces are trimmed, so " Web " searches for "Web". A whitespace-only
                // text was already skipped by the test above.
                string text = projectName.Trim();
                query = query.Where(p => p.PROJECT_NAME.Contains(text));
            }
            if (!string.IsNullOrWhiteSpace(statusName))
            {
                string text = statusName.Trim();
                query = query.Where(p => p.STATUS.STATUS_NAME.Contains(text));
            }
            if (!string.IsNullOrWhiteSpace(studentName))
            {
                string text = studentName.Trim();
                // Matches when the maker's name or any team member's name contains the text; Any
                // keeps this to one row per project even if several members match.
                query = query.Where(p => p.USER.FULLNAME.Contains(text) || p.TEAM_ROLEs.Any(t => t.USER.FULLNAME.Contains(text)));
            }
            return query.OrderByDescending(p => p.PROJECT_ID).ToList();
        }

        public PROJECT GetProjectWithDetails(int id)
        {
            // ThenLoad fills each team membership's USER, so member names are available on the
            // result.
            return ctx.PROJECTs
                .LoadWith(p => p.STATUS)
                .LoadWith(p => p.PROJECT_TYPE)
                .LoadWith(p => p.DEADLINE)
                .LoadWith(p => p.USER)
                .LoadWith(p => p.TEAM_ROLEs).ThenLoad(t => t.USER)
                .FirstOrDefault(p => p.PROJECT_ID == id);
        }

        public void SetPublishStatus(int id, int publishStatus)
        {
            // Issues one UPDATE by id; an id with no row changes nothing and raises no error.
            ctx.PROJECTs.Where(p => p.PROJECT_ID == id).Set(p => p.PUBLISH_STATUS, publishStatus).Update();
        }

        public void DeleteProjectWithRelations(int id)
        {
            // All six deletes share one transaction: if any statement throws before the commit,
            // disposing the transaction rolls back the ones already run.
            using (var transaction = ctx.BeginTransaction())
            {
                // Rows that reference the project go first and the PROJECT row last, so references
                // from these five tables cannot block the final delete.
                ctx.TEAM_ROLEs.Where(x => x.PROJECT_ID == id).Delete();
                ctx.MENTORs.Where(x => x.PROJECT_ID == id).Delete();
                ctx.PERMISSION_COMMENTs.Where(x => x.PROJECT_ID == id).Delete();
                ctx.COMMENTs.Where(x => x.PROJECT_ID == id).Delete();
                ctx.REPORTs.Where(x => x.PROJECT_ID == id).Delete();
                ctx.PROJECTs.Where(x => x.PROJECT_ID == id).Delete();
                transaction.CommitTransaction();
            }
        }

        public List<COMMENT> GetCommentsByProject(int projectId)
        {
            // Sorted oldest first by COMMENT_TIME; COMMENT_ID breaks ties between comments with
            // the same time, so their order stays fixed.
            return ctx.COMMENTs.LoadWith(c => c.USER).Where(c => c.PROJECT_ID == projectId).OrderBy(c => c.COMMENT_TIME).ThenBy(c => c.COMMENT_ID).ToList();
        }

        public int AddComment(COMMENT item)
        {
            return ctx.InsertWithInt32Identity(item);
        }

        // Student area

        public List<PROJECT> GetProjectsOfStudent(int userId)
        {
            // MENTORs is loaded twice so that both USER and USER1 of each mentor row are filled. A
            // project matches if the student made it (USER_ID) or has a TEAM_ROLE row in it.
            return ctx.PROJECTs
                .LoadWith(p => p.STATUS)
                .LoadWith(p => p.PROJECT_TYPE)
                .LoadWith(p => p.DEADLINE)
                .LoadWith(p => p.USER)
                .LoadWith(p => p.MENTORs).ThenLoad(m => m.USER)
                .LoadWith(p => p.MENTORs).ThenLoad(m => m.USER1)
                .Where(p => p.USER_ID == userId || p.TEAM_ROLEs.Any(t => t.USER_ID == userId))
                .OrderByDescending(p => p.PROJECT_ID)
                .ToList();
        }

        public PROJECT GetProjectOfStudent(int projectId, int userId)
        {
            // The ownership test is part of the same query as the id, so a project the student
            // neither made nor belongs to comes back as null, just like an unknown id.
            return ctx.PROJECTs
                .LoadWith(p => p.STATUS)
                .LoadWith(p => p.PROJECT_TYPE)
                .LoadWith(p => p.USER)
                .LoadWith(p => p.TEAM_ROLEs).ThenLoad(t => t.USER)
                .LoadWith(p => p.COMMENTs).ThenLoad(c => c.USER)
                .FirstOrDefault(p => p.PROJECT_ID == projectId
                    && (p.USER_ID == userId || p.TEAM_ROLEs.Any(t => t.USER_ID == userId)));
        }

        public List<PROJECT> GetPublishedProjectsForStudent()
        {
            // PUBLISH_STATUS 1 selects published rows, listed highest id first.
            return ctx.PROJECTs
                .LoadWith(p => p.STATUS)
                .LoadWith(p => p.PROJECT_TYPE)
                .LoadWith(p => p.USER)
                .Where(p => p.PUBLISH_STATUS == 1)
                .OrderByDescending(p => p.PROJECT_ID)
                .ToList();
        }

        public int AddProjectWithLeader(PROJECT item, int leaderId)
        {
            // The project is inserted first because the TEAM_ROLE row needs the identity it
            // returns; the two inserts run as separate statements.
            int id = ctx.InsertWithInt32Identity(item);
            ctx.Insert(new TEAM_ROLE { PROJECT_ID = id, USER_ID = leaderId, IS_LEADER = true });
            return id;
        }

        // Teams and comment permissions.

        public List<PROJECT> GetProjectsOfDepartment(int? departmentId)
        {
            IQueryable<PROJECT> query = ctx.PROJECTs.LoadWith(p => p.PROJECT_TYPE).LoadWith(p => p.STATUS);
            if (departmentId != null)
            {
                // Skipped when departmentId is null, which keeps every project; the result is
                // sorted by project name.
                query = query.Where(p => p.DEADLINE.DEPARTMENT_ID == departmentId);
            }
            return query.OrderBy(p => p.PROJECT_NAME).ToList();
        }

        public PROJECT GetProjectOfDepartment(int id, int? departmentId)
        {
            // The null test is inside the query. A null departmentId accepts any project with that
            // id; otherwise a project of another department returns null, as an unknown id does.
            return ctx.PROJECTs.FirstOrDefault(p => p.PROJECT_ID == id && (departmentId == null || p.DEADLINE.DEPARTMENT_ID == departmentId));
        }

        public List<TEAM_ROLE> GetTeamRoles(int? departmentId)
        {
            // Nested LoadWith on PROJECT.PROJECT_TYPE and PROJECT.STATUS also loads the project
            // itself.
            IQueryable<TEAM_ROLE> query = ctx.TEAM_ROLEs.LoadWith(t => t.USER).LoadWith(t => t.PROJECT.PROJECT_TYPE).LoadWith(t => t.PROJECT.STATUS);
            if (departmentId != null)
            {
                query = query.Where(t => t.PROJECT.DEADLINE.DEPARTMENT_ID == departmentId);
            }
            // Groups rows by project name, puts the leader first within each project (descending
            // order places true before false), then sorts members by name.
            return query.OrderBy(t => t.PROJECT.PROJECT_NAME).ThenByDescending(t => t.IS_LEADER).ThenBy(t => t.USER.FULLNAME).ToList();
        }

        public List<TEAM_ROLE> GetTeamRolesByProject(int projectId)
        {
            // The leader row comes first, then members by name.
            return ctx.TEAM_ROLEs.LoadWith(t => t.USER).Where(t => t.PROJECT_ID == projectId)
                .OrderByDescending(t => t.IS_LEADER).ThenBy(t => t.USER.FULLNAME).ToList();
        }

        public TEAM_ROLE GetTeamRoleById(int id)
        {
            return ctx.TEAM_ROLEs.LoadWith(t => t.USER).LoadWith(t => t.PROJECT).FirstOrDefault(t => t.TEAM_ROLE_ID == id);
        }

        public TEAM_ROLE GetTeamRoleByUser(int userId)
        {
            // No ordering or loading is applied, so this assumes a student has at most one
            // membership row.
            return ctx.TEAM_ROLEs.FirstOrDefault(t => t.USER_ID == userId);
        }

        public int AddTeamRole(TEAM_ROLE item)
        {
            return ctx.InsertWithInt32Identity(item);
        }

        public void SetTeamLeader(int projectId, int userId)
        {
            // One UPDATE sets IS_LEADER to whether the row's USER_ID equals userId. For members 5,
            // 7 and 9 with userId 7, row 7 becomes true and rows 5 and 9 become false. If userId
            // is not in the team, every row of the project ends up false.
            ctx.TEAM_ROLEs.Where(t => t.PROJECT_ID == projectId).Set(t => t.IS_LEADER, t => t.USER_ID == userId).Update();
        }

        public void MoveTeamMember(int userId, int fromProjectId, int projectId)
        {
            // Changes only the user's row in fromProjectId: it moves to projectId and loses any
            // leader flag. If no row matches, nothing changes.
            ctx.TEAM_ROLEs.Where(t => t.USER_ID == userId && t.PROJECT_ID == fromProjectId).Set(t => t.PROJECT_ID, projectId).Set(t => t.IS_LEADER, false).Update();
        }

        public void DeleteTeamRole(int id)
        {
            // Deletes by membership id; an unknown id deletes nothing.
            ctx.TEAM_ROLEs.Where(t => t.TEAM_ROLE_ID == id).Delete();
        }

        public List<PERMISSION_COMMENT> GetPermissionComments(int? departmentId)
        {
            // Same shape as GetTeamRoles: user and project (with type and status) are loaded,
            // filtered by the deadline's department when one is given.
            IQueryable<PERMISSION_COMMENT> query = ctx.PERMISSION_COMMENTs.LoadWith(c => c.USER).LoadWith(c => c.PROJECT.PROJECT_TYPE).LoadWith(c => c.PROJECT.STATUS);
            if (departmentId != null)
            {
                query = query.Where(c => c.PROJECT.DEADLINE.DEPARTMENT_ID == departmentId);
            }
            // Sorted by project name, then by user name.
            return query.OrderBy(c => c.PROJECT.PROJECT_NAME).ThenBy(c => c.USER.FULLNAME).ToList();
        }

        public List<PERMISSION_COMMENT> GetPermissionCommentsByProject(int projectId)
        {
            return ctx.PERMISSION_COMMENTs.LoadWith(c => c.USER).Where(c => c.PROJECT_ID == projectId).OrderBy(c => c.USER.FULLNAME).ToList();
        }

        public int AddPermissionComment(PERMISSION_COMMENT item)
        {
            return ctx.InsertWithInt32Identity(item);
        }

        public void DeletePermissionComment(int projectId, int userId)
        {
            // Removes every row for the pair, so a duplicated permission is withdrawn completely.
            ctx.PERMISSION_COMMENTs.Where(c => c.PROJECT_ID == projectId && c.USER_ID == userId).Delete();
        }

        public List<PROJECT> GetProjectsForStatistic(string code, int? departmentId)
        {
            // An empty or null code turns off the code filter, and a null departmentId turns off
            // the department filter; both tests run inside the query. A code made of spaces is not
            // empty and is compared as given.
            return ctx.PROJECTs.LoadWith(p => p.STATUS).LoadWith(p => p.DEADLINE)
                .Where(p => string.IsNullOrEmpty(code) || p.DEADLINE.CODE == code)
                .Where(p => departmentId == null || p.DEADLINE.DEPARTMENT_ID == departmentId)
                .OrderBy(p => p.PROJECT_ID)
                .ToList();
        }

        public List<string> GetDeadlineCodes()
        {
            // Distinct runs in the database, leaving out null and empty codes. The sort then
            // happens in memory after ToList, using the default string comparer.
            return ctx.DEADLINEs.Where(d => d.CODE != null && d.CODE != "").Select(d => d.CODE).Distinct().ToList()
                .OrderBy(c => c).ToList();
        }
    }
}
