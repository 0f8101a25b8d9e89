using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// A project's comments page: its details, its comments and the comment form.
    /// </summary>
    public class CommentViewModel
    {
        public List<ListComment> listListComment { get; set; }
        public DetailsInformation detaisProject { get; set; }
        public PostCommentModel postCommentModel { get; set; }
    }
}
