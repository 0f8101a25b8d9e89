/*
 * Builds the read-only details of a project for its comments page. FromProject flattens a PROJECT
 * entity and its related type, status and team into display strings, using empty text or
 * DateTime.MinValue where a related value is missing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// A project's details on its comments page.
    /// </summary>
    public class DetailsInformation
    {
        [Display(Name = "Type")]
        public string projectType { get; set; }

        [Display(Name = "Project")]
        public string projectName { get; set; }

        [Display(Name = "Team")]
        public string teamName { get; set; }

        [Display(Name = "Team members")]
        public string teamMember { get; set; }

        [Display(Name = "Abstract")]
        public string abstractProject { get; set; }

        [Display(Name = "Code")]
        public string code { get; set; }

        [Display(Name = "Status")]
        public string status { get; set; }

        [Display(Name = "Uploaded file")]
        public string uploadFile { get; set; }

        /// <summary>
        /// DateTime.MinValue here means the project has no DATE_UPLOAD.
        /// </summary>
        [Display(Name = "Uploaded on")]
        public DateTime uploadDate { get; set; }

        /// <summary>
        /// The details of a project loaded with its status, type and team members.
        /// </summary>
        public static DetailsInformation FromProject(PROJECT p)
        {
            // Every team role is read with its USER, so every role needs its user loaded. Each
            // member becomes the full name plus " (leader)" when IS_LEADER is set, and the names
            // are joined by comma and space. Two roles with the first as leader give "A (leader),
            // B". A null TEAM_ROLEs gives empty text.
            return new DetailsInformation
            {
                projectType = p.PROJECT_TYPE == null ? "" : p.PROJECT_TYPE.TYPE_NAME,
                projectName = p.PROJECT_NAME,
                teamName = p.TEAM_NAME,
                teamMember = p.TEAM_ROLEs == null ? "" : string.Join(", ", p.TEAM_ROLEs.Select(t => t.USER.FULLNAME + (t.IS_LEADER ? " (leader)" : ""))),
                abstractProject = p.ABSTRACT,
                code = p.CODE,
                status = p.STATUS == null ? "" : p.STATUS.STATUS_NAME,
                uploadFile = p.UPLOAD_FILE,
                uploadDate = p.DATE_UPLOAD ?? DateTime.MinValue
            };
        }
    }
}
