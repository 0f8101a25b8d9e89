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
            return ctx.InsertWithInt32Identity(item);
        }

        public void UpdateProject(PROJECT item)
        {
            ctx.Update(item);
        }

        public void DeleteProject(int id)
        {
            ctx.PROJECTs.Where(x => x.PROJECT_ID == id).Delete();
        }

        // Teams and comment permissions (issue 10).

        public List<PROJECT> GetProjectsOfDepartment(int? departmentId)
        {
            IQueryable<PROJECT> query = ctx.PROJECTs.LoadWith(p => p.PROJECT_TYPE).LoadWith(p => p.STATUS);
            if (departmentId != null)
            {
                query = query.Where(p => p.DEADLINE.DEPARTMENT_ID == departmentId);
            }
            return query.OrderBy(p => p.PROJECT_NAME).ToList();
        }

        public PROJECT GetProjectOfDepartment(int id, int? departmentId)
        {
            return ctx.PROJECTs.FirstOrDefault(p => p.PROJECT_ID == id && (departmentId == null || p.DEADLINE.DEPARTMENT_ID == departmentId));
        }

        public List<TEAM_ROLE> GetTeamRoles(int? departmentId)
        {
            IQueryable<TEAM_ROLE> query = ctx.TEAM_ROLEs.LoadWith(t => t.USER).LoadWith(t => t.PROJECT.PROJECT_TYPE).LoadWith(t => t.PROJECT.STATUS);
            if (departmentId != null)
            {
                query = query.Where(t => t.PROJECT.DEADLINE.DEPARTMENT_ID == departmentId);
            }
            return query.OrderBy(t => t.PROJECT.PROJECT_NAME).ThenByDescending(t => t.IS_LEADER).ThenBy(t => t.USER.FULLNAME).ToList();
        }

        public List<TEAM_ROLE> GetTeamRolesByProject(int projectId)
        {
            return ctx.TEAM_ROLEs.LoadWith(t => t.USER).Where(t => t.PROJECT_ID == projectId)
                .OrderByDescending(t => t.IS_LEADER).ThenBy(t => t.USER.FULLNAME).ToList();
        }

        public TEAM_ROLE GetTeamRoleById(int id)
        {
            return ctx.TEAM_ROLEs.LoadWith(t => t.USER).LoadWith(t => t.PROJECT).FirstOrDefault(t => t.TEAM_ROLE_ID == id);
        }

        public TEAM_ROLE GetTeamRoleByUser(int userId)
        {
            return ctx.TEAM_ROLEs.FirstOrDefault(t => t.USER_ID == userId);
        }

        public int AddTeamRole(TEAM_ROLE item)
        {
            return ctx.InsertWithInt32Identity(item);
        }

        public void SetTeamLeader(int projectId, int userId)
        {
            ctx.TEAM_ROLEs.Where(t => t.PROJECT_ID == projectId).Set(t => t.IS_LEADER, t => t.USER_ID == userId).Update();
        }

        public void MoveTeamMember(int userId, int projectId)
        {
            ctx.TEAM_ROLEs.Where(t => t.USER_ID == userId).Set(t => t.PROJECT_ID, projectId).Set(t => t.IS_LEADER, false).Update();
        }

        public void DeleteTeamRole(int id)
        {
            ctx.TEAM_ROLEs.Where(t => t.TEAM_ROLE_ID == id).Delete();
        }

        public List<PERMISSION_COMMENT> GetPermissionComments(int? departmentId)
        {
            IQueryable<PERMISSION_COMMENT> query = ctx.PERMISSION_COMMENTs.LoadWith(c => c.USER).LoadWith(c => c.PROJECT.PROJECT_TYPE).LoadWith(c => c.PROJECT.STATUS);
            if (departmentId != null)
            {
                query = query.Where(c => c.PROJECT.DEADLINE.DEPARTMENT_ID == departmentId);
            }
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
            ctx.PERMISSION_COMMENTs.Where(c => c.PROJECT_ID == projectId && c.USER_ID == userId).Delete();
        }
    }
}
