/*
 * The form for a new comment on a project. Model binding checks that the text is given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// PostCommentFacultyModel model
    /// </summary>
    public class PostCommentFacultyModel
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only text, so a blank comment fails
        /// validation with this message.
        /// </summary>
        [Required(ErrorMessage = "Write a comment.")]
        [DataType(DataType.MultilineText)]
        [Display(Name = "Comment")]
        public string commentContent { get; set; }
        public string commentTime { get; set; }
        public string email { get; set; }
    }
}
