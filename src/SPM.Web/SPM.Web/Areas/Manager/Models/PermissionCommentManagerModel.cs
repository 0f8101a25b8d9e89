using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// PermissionCommentManagerModel model
    /// </summary>
    public class PermissionCommentManagerModel : Areas.Admin.Models.PermissionCommentModel
    {
    }
}
