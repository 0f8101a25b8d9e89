using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// DeletetEventModel model: the misspelt twin of DeleteEventModel.
    /// </summary>
    public class DeletetEventModel : DeleteEventModel
    {
    }
}
