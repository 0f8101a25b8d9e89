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

        public List<MENTOR> GetAllMentors()
        {
            return ctx.MENTORs.OrderBy(x => x.MENTOR_ID).ToList();
        }

        public MENTOR GetMentorById(int id)
        {
            return ctx.MENTORs.FirstOrDefault(x => x.MENTOR_ID == id);
        }

        public int AddMentor(MENTOR item)
        {
            return ctx.InsertWithInt32Identity(item);
        }

        public void UpdateMentor(MENTOR item)
        {
            ctx.Update(item);
        }

        public void DeleteMentor(int id)
        {
            ctx.MENTORs.Where(x => x.MENTOR_ID == id).Delete();
        }
    }
}
