/*
 * Bundles what one project comment page needs: the project's details, its comments and the form
 * for a new comment.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// CommentViewModelFaculty model
    /// </summary>
    public class CommentViewModelFaculty
    {
        public List<ListCommentFaculty> listListComment { get; set; }
        public DetailsInformationFaculty detaisProject { get; set; }
        public PostCommentFacultyModel postCommentModel { get; set; }
    }
}
