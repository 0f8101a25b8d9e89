using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// The Manager's comments page of a project (as the Admin's).
    /// </summary>
    public class CommentViewManagerModel : Areas.Admin.Models.CommentViewModel
    {
    }
}
