/*
 * Turns a PROJECT entity into one flat row of a project list. FromProject reads the related type,
 * status and user and puts empty text where one is missing, so views never meet a null related
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// One row of a list of projects: the project, its type, status and leading student.
    /// </summary>
    public class SelectProject
    {
        public int projectId { get; set; }

        [Display(Name = "Type")]
        public string typeProjectName { get; set; }

        [Display(Name = "Project")]
        public string projectName { get; set; }

        /// <summary>
        /// Is 0 when the project has no user, as FromProject shows.
        /// </summary>
        public int userId { get; set; }

        [Display(Name = "Student")]
        public string userName { get; set; }

        [Display(Name = "E-mail")]
        public string userEmail { get; set; }

        [Display(Name = "Status")]
        public string statusname { get; set; }

        [Display(Name = "Code")]
        public string code { get; set; }

        [Display(Name = "Published")]
        public int publishStatus { get; set; }

        /// <summary>
        /// The row of a project loaded with its status, type and leader.
        /// </summary>
        public static SelectProject FromProject(PROJECT p)
        {
            // A project whose USER_ID is null gets userId 0, and with no loaded USER its name and
            // e-mail are empty. A missing type or status likewise becomes empty text, while code
            // and publishStatus are taken as they stand.
            return new SelectProject
            {
                projectId = p.PROJECT_ID,
                typeProjectName = p.PROJECT_TYPE == null ? "" : p.PROJECT_TYPE.TYPE_NAME,
                projectName = p.PROJECT_NAME,
                userId = p.USER_ID ?? 0,
                userName = p.USER == null ? "" : p.USER.FULLNAME,
                userEmail = p.USER == null ? "" : p.USER.EMAIL,
                statusname = p.STATUS == null ? "" : p.STATUS.STATUS_NAME,
                code = p.CODE,
                publishStatus = p.PUBLISH_STATUS
            };
        }
    }
}
