using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// _UserDetailModel model
    /// </summary>
    public class _UserDetailModel : Areas.Student.Models.UserDetailModel
    {
    }
}
