using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// DeleteUserModel model
    /// </summary>
    public class DeleteUserModel
    {
        public int id { get; set; }
        public string fullName { get; set; }
    }
}
