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

        public List<PROJECT> GetProjectsForStatistic(string code, int? departmentId)
        {
            return ctx.PROJECTs.LoadWith(p => p.STATUS).LoadWith(p => p.DEADLINE)
                .Where(p => string.IsNullOrEmpty(code) || p.DEADLINE.CODE == code)
                .Where(p => departmentId == null || p.DEADLINE.DEPARTMENT_ID == departmentId)
                .OrderBy(p => p.PROJECT_ID)
                .ToList();
        }

        public List<string> GetDeadlineCodes()
        {
            return ctx.DEADLINEs.Where(d => d.CODE != null && d.CODE != "").Select(d => d.CODE).Distinct().ToList()
                .OrderBy(c => c).ToList();
        }
    }
}
