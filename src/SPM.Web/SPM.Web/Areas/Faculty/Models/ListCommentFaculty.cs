/*
 * One comment as listed under a project: its text, its author's e-mail and when it was posted.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// ListCommentFaculty model
    /// </summary>
    public class ListCommentFaculty
    {
        public string commentContent { get; set; }
        public string email { get; set; }
        public DateTime commentTime { get; set; }
    }
}
