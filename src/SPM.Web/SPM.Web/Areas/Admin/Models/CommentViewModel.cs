using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// CommentViewModel model
    /// </summary>
    public class CommentViewModel
    {
        public List<ListComment> listListComment { get; set; }
        public DetailsInformation detaisProject { get; set; }
        public PostCommentModel postCommentModel { get; set; }
    }
}
