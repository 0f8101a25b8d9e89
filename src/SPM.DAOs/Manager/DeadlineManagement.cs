/*
 * Reads and writes deadlines and their set days through a data context that the caller passes in.
 * Reads load the deadline's department and program, or a set day's deadline, in the same query, so
 * callers can show their names. Inserts return the new identity. Updates write a whole row by its
 * key. Deletes run as statements without loading rows first.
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
    /// IDeadlineManagement over the data context.
    /// </summary>
    public class DeadlineManagement : IDeadlineManagement
    {
        private readonly SPMDataClassDataContext ctx;

        public DeadlineManagement(SPMDataClassDataContext ctx)
        {
            this.ctx = ctx;
        }

        public DEADLINE GetDeadlineById(int id)
        {
            return ctx.DEADLINEs.LoadWith(x => x.DEPARTMENT).LoadWith(x => x.PROGRAM).FirstOrDefault(x => x.DEADLINE_ID == id);
        }

        public int AddDeadline(DEADLINE item)
        {
            // The key is an identity column, so the database assigns it and the returned int is
            // the new DEADLINE_ID.
            return ctx.InsertWithInt32Identity(item);
        }

        public void UpdateDeadline(DEADLINE item)
        {
            ctx.Update(item);
        }

        public void DeleteDeadline(int id)
        {
            // Milestones and set days that point at the deadline are removed before the deadline
            // itself, so none of them is left referring to a deleted row.
            ctx.MILESTONEs.Where(x => x.DEADLINE_ID == id).Delete();
            ctx.SET_DAYs.Where(x => x.DEADLINE_ID == id).Delete();
            ctx.DEADLINEs.Where(x => x.DEADLINE_ID == id).Delete();
        }

        public List<DEADLINE> SearchDeadlines(string code, string program, int? departmentId)
        {
            // A filter is added only for each argument given; with all three empty or null, every
            // deadline comes back.
            IQueryable<DEADLINE> query = ctx.DEADLINEs.LoadWith(x => x.DEPARTMENT).LoadWith(x => x.PROGRAM);
            if (!string.IsNullOrWhiteSpace(code))
            {
                // The trimmed text is matched as a substring: "  K17 " finds the code "K17-A".
                string text = code.Trim();
                query = query.Where(x => x.CODE.Contains(text));
            }
            if (!string.IsNullOrWhiteSpace(program))
            {
                string text = program.Trim();
                // A deadline with no program can't match this filter.
                query = query.Where(x => x.PROGRAM.PROGRAM_NAME.Contains(text));
            }
            if (departmentId.HasValue)
            {
                int department = departmentId.Value;
                query = query.Where(x => x.DEPARTMENT_ID == department);
            }
            return query.OrderByDescending(x => x.END_DATE).ToList();
        }

        public int CountProjectsOfDeadline(int id)
        {
            return ctx.PROJECTs.Count(x => x.DEADLINE_ID == id);
        }

        public List<SET_DAY> GetSetDays(int? departmentId)
        {
            IQueryable<SET_DAY> query = ctx.SET_DAYs.LoadWith(x => x.DEADLINE);
            if (departmentId.HasValue)
            {
                int department = departmentId.Value;
                query = query.Where(x => x.DEADLINE.DEPARTMENT_ID == department);
            }
            // Set days are grouped by their deadline's code, then sorted by DAY_SEND within each
            // deadline.
            return query.OrderBy(x => x.DEADLINE.CODE).ThenBy(x => x.DAY_SEND).ToList();
        }

        public SET_DAY GetSetDayById(int id)
        {
            return ctx.SET_DAYs.LoadWith(x => x.DEADLINE).FirstOrDefault(x => x.SETDAY_ID == id);
        }

        public int AddSetDay(SET_DAY item)
        {
            return ctx.InsertWithInt32Identity(item);
        }

        public void UpdateSetDay(SET_DAY item)
        {
            ctx.Update(item);
        }

        public void DeleteSetDay(int id)
        {
            ctx.SET_DAYs.Where(x => x.SETDAY_ID == id).Delete();
        }
    }
}
