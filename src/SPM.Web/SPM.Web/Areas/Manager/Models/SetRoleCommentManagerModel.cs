using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// SetRoleCommentManagerModel model
    /// </summary>
    public class SetRoleCommentManagerModel : Areas.Admin.Models.SetRoleCommentModel
    {
    }
}
