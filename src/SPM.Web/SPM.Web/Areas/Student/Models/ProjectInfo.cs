/*
 * Holds one project's data for display: plain ids, names and file details alongside USER, STATUS,
 * DEADLINE and PROJECT_TYPE entity objects, with no logic linking the ids to them.
 */
using System;
using System.Web;
using SPM.Entities;

namespace SPM.Web.Areas.Student.Models
{
    public class ProjectInfo
    {
        public int projectId { get; set; }
        public int userId { get; set; }
        public int statusId { get; set; }
        public int deadlineId { get; set; }

        public string fullName { get; set; }
        public string statusName { get; set; }
        
        public string projectName { get; set; }
        public string projectAbstract { get; set; }
        
        public string uploadFile { get; set; }
        /// <summary>
        /// Being a non-nullable DateTime, this reads DateTime.MinValue until it is set.
        /// </summary>
        public DateTime DATE_UPLOAD { get; set; }
        public string code { get; set; }
        public int publishdedStatus { get; set; }
        
        public USER userClass { get; set; }
        public STATUS statusClass { get; set; }

        public DEADLINE deadLineClass { get; set; }
        public PROJECT_TYPE projectTypeClass { get; set; }
    }
}
