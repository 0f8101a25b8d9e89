using System;
using System.Collections.Generic;
using SPM.Entities;

namespace SPM.DAOs.IManager
{
    /// <summary>
    /// The data work on the deadlines.
    /// </summary>
    public interface IDeadlineManagement
    {
        /// <summary>
        /// One row by its id with its department and program, or null.
        /// </summary>
        DEADLINE GetDeadlineById(int id);

        /// <summary>
        /// Inserts the row and answers its new id.
        /// </summary>
        int AddDeadline(DEADLINE item);

        /// <summary>
        /// Stores every column of the row.
        /// </summary>
        void UpdateDeadline(DEADLINE item);

        /// <summary>
        /// Deletes the row with its milestones and mail reminder days.
        /// </summary>
        void DeleteDeadline(int id);

        /// <summary>
        /// The deadlines whose code and program name hold the texts (blank: any), of one
        /// department (null: every department), with their department and program, newest end first.
        /// </summary>
        List<DEADLINE> SearchDeadlines(string code, string program, int? departmentId);

        /// <summary>
        /// How many projects use the deadline.
        /// </summary>
        int CountProjectsOfDeadline(int id);

        /// <summary>
        /// The mail reminder days of the deadlines of one department (null: every department), with their deadline.
        /// </summary>
        List<SET_DAY> GetSetDays(int? departmentId);

        /// <summary>
        /// One mail reminder day with its deadline, or null.
        /// </summary>
        SET_DAY GetSetDayById(int id);

        /// <summary>
        /// Inserts the mail reminder day and answers its new id.
        /// </summary>
        int AddSetDay(SET_DAY item);

        /// <summary>
        /// Stores every column of the mail reminder day.
        /// </summary>
        void UpdateSetDay(SET_DAY item);

        /// <summary>
        /// Deletes the mail reminder day.
        /// </summary>
        void DeleteSetDay(int id);
    }
}
