/*
 * Keeps the MENTOR rows that tie a project to one or two faculty users, over a data context the
 * caller supplies. Lists can be narrowed to a department through the project's deadline; a null
 * department means no narrowing. SetMentorsOfProject writes a project's pair whether or not its
 * row exists yet. GetProjectsWithoutMentor lists the projects that have no MENTOR row.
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
    /// IMentorManagement over the data context.
    /// </summary>
    public class MentorManagement : IMentorManagement
    {
        private readonly SPMDataClassDataContext ctx;

        public MentorManagement(SPMDataClassDataContext ctx)
        {
            this.ctx = ctx;
        }

        public void DeleteMentor(int id)
        {
            ctx.MENTORs.Where(x => x.MENTOR_ID == id).Delete();
        }

        public List<MENTOR> GetMentorsByDepartment(int? departmentId)
        {
            // USER is the first mentor (MENTOR_ONE) and USER1 the second (MENTOR_TWO); both are
            // loaded with the project in one query.
            return ctx.MENTORs.LoadWith(x => x.PROJECT).LoadWith(x => x.USER).LoadWith(x => x.USER1)
                .Where(x => departmentId == null || x.PROJECT.DEADLINE.DEPARTMENT_ID == departmentId)
                .OrderBy(x => x.PROJECT.PROJECT_NAME)
                .ToList();
        }

        public MENTOR GetMentorByProject(int projectId)
        {
            return ctx.MENTORs.LoadWith(x => x.PROJECT).LoadWith(x => x.USER).LoadWith(x => x.USER1)
                .FirstOrDefault(x => x.PROJECT_ID == projectId);
        }

        public List<PROJECT> GetProjectsWithoutMentor(int? departmentId)
        {
            return ctx.PROJECTs
                .Where(p => departmentId == null || p.DEADLINE.DEPARTMENT_ID == departmentId)
                .Where(p => !ctx.MENTORs.Any(m => m.PROJECT_ID == p.PROJECT_ID))
                .OrderBy(p => p.PROJECT_NAME)
                .ToList();
        }

        public List<USER> GetFaculties()
        {
            return ctx.USERs.Where(u => u.ROLE_ID == 3).OrderBy(u => u.FULLNAME).ToList();
        }

        public USER GetLeaderOfProject(int projectId)
        {
            // A team member flagged as leader is looked for first. Without one, the USER linked by
            // PROJECT.USER_ID is returned, or null if that is empty too.
            USER leader = ctx.TEAM_ROLEs.Where(t => t.PROJECT_ID == projectId && t.IS_LEADER)
                .Select(t => t.USER).FirstOrDefault();
            return leader ?? ctx.PROJECTs.Where(p => p.PROJECT_ID == projectId).Select(p => p.USER).FirstOrDefault();
        }

        public void SetMentorsOfProject(int projectId, int mentorOne, int? mentorTwo)
        {
            // Updates the existing row or inserts a new one; passing mentorTwo = null clears a
            // second mentor that was set before.
            if (ctx.MENTORs.Any(x => x.PROJECT_ID == projectId))
            {
                ctx.MENTORs.Where(x => x.PROJECT_ID == projectId)
                    .Set(x => x.MENTOR_ONE, mentorOne)
                    .Set(x => x.MENTOR_TWO, mentorTwo)
                    .Update();
            }
            else
            {
                ctx.InsertWithInt32Identity(new MENTOR { PROJECT_ID = projectId, MENTOR_ONE = mentorOne, MENTOR_TWO = mentorTwo });
            }
        }

        public void DeleteMentorsOfProject(int projectId)
        {
            ctx.MENTORs.Where(x => x.PROJECT_ID == projectId).Delete();
        }
    }
}
