using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SearchDeadline model: one row of the deadline list and search.
    /// </summary>
    public class SearchDeadline
    {
        public string searchCode { get; set; }
        public string searchProgram { get; set; }
        public int deadlineId { get; set; }
        public string programName { get; set; }
        public string code { get; set; }
        public DateTime? endTime { get; set; }
        public string departmentName { get; set; }
        public string descs { get; set; }

        /// <summary>
        /// The row of a deadline read with its department and program.
        /// </summary>
        public static SearchDeadline From(DEADLINE item)
        {
            return new SearchDeadline
            {
                deadlineId = item.DEADLINE_ID,
                code = item.CODE,
                descs = item.DESCRIPTION,
                departmentName = item.DEPARTMENT == null ? "" : item.DEPARTMENT.DEPARTMENT_NAME,
                programName = item.PROGRAM == null ? "" : item.PROGRAM.PROGRAM_NAME,
                endTime = item.END_DATE
            };
        }
    }
}
