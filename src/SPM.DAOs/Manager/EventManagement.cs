/*
 * Reads and writes EVENT rows through a data context the caller supplies. Every list comes newest
 * EVENT_DATE first, with its EVENT_TYPE loaded in the same query, so a type name can be shown
 * without another round trip.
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
    /// IEventManagement over the data context.
    /// </summary>
    public class EventManagement : IEventManagement
    {
        private readonly SPMDataClassDataContext ctx;

        public EventManagement(SPMDataClassDataContext ctx)
        {
            this.ctx = ctx;
        }

        public List<EVENT> GetAllEvents()
        {
            return ctx.EVENTs.LoadWith(x => x.EVENT_TYPE).OrderByDescending(x => x.EVENT_DATE).ToList();
        }

        public EVENT GetEventById(int id)
        {
            return ctx.EVENTs.LoadWith(x => x.EVENT_TYPE).FirstOrDefault(x => x.EVENT_ID == id);
        }

        public int AddEvent(EVENT item)
        {
            // Returns the EVENT_ID that the database assigned to the new row.
            return ctx.InsertWithInt32Identity(item);
        }

        public void UpdateEvent(EVENT item)
        {
            ctx.Update(item);
        }

        public void DeleteEvent(int id)
        {
            ctx.EVENTs.Where(x => x.EVENT_ID == id).Delete();
        }

        public List<EVENT> GetTopEvents(int count)
        {
            // Take is applied after the sort, so count = 5 gives the five latest events, or fewer
            // if the table holds fewer.
            return ctx.EVENTs.LoadWith(x => x.EVENT_TYPE).OrderByDescending(x => x.EVENT_DATE).Take(count).ToList();
        }

        public List<EVENT> GetEventsByType(int typeId)
        {
            return ctx.EVENTs.LoadWith(x => x.EVENT_TYPE).Where(x => x.EVENT_TYPE_ID == typeId).OrderByDescending(x => x.EVENT_DATE).ToList();
        }
    }
}
