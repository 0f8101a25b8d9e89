/*
 * Gives read-only access to the event types over a caller-supplied data context: either the full
 * list sorted by id, as the event form's drop-down uses it, or one type by id.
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
    /// IEventTypeManagement over the data context.
    /// </summary>
    public class EventTypeManagement : IEventTypeManagement
    {
        private readonly SPMDataClassDataContext ctx;

        public EventTypeManagement(SPMDataClassDataContext ctx)
        {
            this.ctx = ctx;
        }

        public List<EVENT_TYPE> GetAllEventTypes()
        {
            return ctx.EVENT_TYPEs.OrderBy(x => x.EVENT_TYPE_ID).ToList();
        }

        public EVENT_TYPE GetEventTypeById(int id)
        {
            // Null when no type has the id.
            return ctx.EVENT_TYPEs.FirstOrDefault(x => x.EVENT_TYPE_ID == id);
        }
    }
}
