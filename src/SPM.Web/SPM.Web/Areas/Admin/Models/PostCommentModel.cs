/*
 * Holds a posted comment. Only commentContent is validated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// The comment form of a project's comments page.
    /// </summary>
    public class PostCommentModel
    {
        /// <summary>
        /// Empty or whitespace-only text fails Required with this message.
        /// </summary>
        [Required(ErrorMessage = "Please write a comment.")]
        [Display(Name = "Your comment")]
        [DataType(DataType.MultilineText)]
        public string commentContent { get; set; }

        public string commentTime { get; set; }

        public string email { get; set; }
    }
}
