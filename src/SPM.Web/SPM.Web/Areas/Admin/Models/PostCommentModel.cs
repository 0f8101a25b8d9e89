using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// PostCommentModel model
    /// </summary>
    public class PostCommentModel
    {
        public string commentContent { get; set; }
        public string commentTime { get; set; }
        public string email { get; set; }
    }
}
