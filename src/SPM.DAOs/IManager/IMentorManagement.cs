using System;
using System.Collections.Generic;
using SPM.Entities;

namespace SPM.DAOs.IManager
{
    /// <summary>
    /// The data work on the mentor rows.
    /// </summary>
    public interface IMentorManagement
    {
        /// <summary>
        /// Deletes the row.
        /// </summary>
        void DeleteMentor(int id);

        /// <summary>
        /// The mentor rows of the projects whose deadline is of the department (null: every
        /// department), with the project and both mentors loaded.
        /// </summary>
        List<MENTOR> GetMentorsByDepartment(int? departmentId);

        /// <summary>
        /// The mentor row of the project, or null.
        /// </summary>
        MENTOR GetMentorByProject(int projectId);

        /// <summary>
        /// The projects of the department (null: every department) that have no mentor row yet.
        /// </summary>
        List<PROJECT> GetProjectsWithoutMentor(int? departmentId);

        /// <summary>
        /// The faculty members (role 3), by name.
        /// </summary>
        List<USER> GetFaculties();

        /// <summary>
        /// The leader of the project's team, else the student who made the project; null if none.
        /// </summary>
        USER GetLeaderOfProject(int projectId);

        /// <summary>
        /// Stores the project's mentors: a new row, or the project's row changed.
        /// </summary>
        void SetMentorsOfProject(int projectId, int mentorOne, int? mentorTwo);

        /// <summary>
        /// Deletes the project's mentor rows.
        /// </summary>
        void DeleteMentorsOfProject(int projectId);
    }
}
