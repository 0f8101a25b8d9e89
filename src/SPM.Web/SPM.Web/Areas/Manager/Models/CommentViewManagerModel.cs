using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// CommentViewManagerModel model
    /// </summary>
    public class CommentViewManagerModel : Areas.Admin.Models.CommentViewModel
    {
    }
}
