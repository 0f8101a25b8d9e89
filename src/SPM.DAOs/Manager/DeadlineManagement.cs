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

        public List<DEADLINE> GetAllDeadlines()
        {
            return ctx.DEADLINEs.OrderBy(x => x.DEADLINE_ID).ToList();
        }

        public DEADLINE GetDeadlineById(int id)
        {
            return ctx.DEADLINEs.FirstOrDefault(x => x.DEADLINE_ID == id);
        }

        public int AddDeadline(DEADLINE item)
        {
            return ctx.InsertWithInt32Identity(item);
        }

        public void UpdateDeadline(DEADLINE item)
        {
            ctx.Update(item);
        }

        public void DeleteDeadline(int id)
        {
            ctx.DEADLINEs.Where(x => x.DEADLINE_ID == id).Delete();
        }
    }
}
