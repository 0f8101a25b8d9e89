using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// One comment on a project: what was said, by whom, when.
    /// </summary>
    public class ListComment
    {
        [Display(Name = "Comment")]
        public string commentContent { get; set; }

        [Display(Name = "By")]
        public string email { get; set; }

        [Display(Name = "On")]
        public DateTime commentTime { get; set; }

        /// <summary>
        /// The row of a comment loaded with its author.
        /// </summary>
        public static ListComment FromComment(COMMENT c)
        {
            return new ListComment
            {
                commentContent = c.CONTENT,
                email = c.USER == null ? "" : c.USER.EMAIL,
                commentTime = c.COMMENT_TIME
            };
        }
    }
}
