/*
 * Reads and writes the milestones of deadlines through a data context the caller supplies; inserts
 * return the new id, and deletes run as statements without loading the row.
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
    /// IMilestonesManagement over the data context.
    /// </summary>
    public class MilestonesManagement : IMilestonesManagement
    {
        private readonly SPMDataClassDataContext ctx;

        public MilestonesManagement(SPMDataClassDataContext ctx)
        {
            this.ctx = ctx;
        }

        public MILESTONE GetMilestoneById(int id)
        {
            return ctx.MILESTONEs.FirstOrDefault(x => x.MILESTONE_ID == id);
        }

        public int AddMilestone(MILESTONE item)
        {
            return ctx.InsertWithInt32Identity(item);
        }

        public void UpdateMilestone(MILESTONE item)
        {
            ctx.Update(item);
        }

        public void DeleteMilestone(int id)
        {
            ctx.MILESTONEs.Where(x => x.MILESTONE_ID == id).Delete();
        }

        public List<MILESTONE> GetMilestonesByDeadline(int deadlineId)
        {
            // Ties in END_TIME are broken by id, so the order stays the same between calls.
            return ctx.MILESTONEs.Where(x => x.DEADLINE_ID == deadlineId).OrderBy(x => x.END_TIME).ThenBy(x => x.MILESTONE_ID).ToList();
        }

        public MILESTONE GetNextMilestone(int deadlineId, DateTime from)
        {
            // Returns the earliest milestone ending at or after from. With milestones ending on 1,
            // 15 and 30 March and from = 10 March, the 15 March one is returned. A milestone with
            // no END_TIME never matches, and null comes back when none is left.
            return ctx.MILESTONEs.Where(x => x.DEADLINE_ID == deadlineId && x.END_TIME >= from).OrderBy(x => x.END_TIME).FirstOrDefault();
        }
    }
}
