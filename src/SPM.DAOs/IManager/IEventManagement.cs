using System;
using System.Collections.Generic;
using SPM.Entities;

namespace SPM.DAOs.IManager
{
    /// <summary>
    /// The data work on the events.
    /// </summary>
    public interface IEventManagement
    {
        /// <summary>
        /// All the events with their types, newest first.
        /// </summary>
        List<EVENT> GetAllEvents();

        /// <summary>
        /// One event with its type, or null.
        /// </summary>
        EVENT GetEventById(int id);

        /// <summary>
        /// Inserts the row and answers its new id.
        /// </summary>
        int AddEvent(EVENT item);

        /// <summary>
        /// Stores every column of the row.
        /// </summary>
        void UpdateEvent(EVENT item);

        /// <summary>
        /// Deletes the row.
        /// </summary>
        void DeleteEvent(int id);

        /// <summary>
        /// The newest events, with their types.
        /// </summary>
        List<EVENT> GetTopEvents(int count);

        /// <summary>
        /// The events of one type, newest first.
        /// </summary>
        List<EVENT> GetEventsByType(int typeId);
    }
}
