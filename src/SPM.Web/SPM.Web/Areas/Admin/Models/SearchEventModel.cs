using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SearchEventModel model
    /// </summary>
    public class SearchEventModel
    {
    }
}
