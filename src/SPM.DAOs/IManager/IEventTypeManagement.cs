using System;
using System.Collections.Generic;
using SPM.Entities;

namespace SPM.DAOs.IManager
{
    /// <summary>
    /// The data work on the event types.
    /// </summary>
    public interface IEventTypeManagement
    {
        /// <summary>
        /// All the event types.
        /// </summary>
        List<EVENT_TYPE> GetAllEventTypes();

        /// <summary>
        /// One row by its id, or null.
        /// </summary>
        EVENT_TYPE GetEventTypeById(int id);
    }
}
