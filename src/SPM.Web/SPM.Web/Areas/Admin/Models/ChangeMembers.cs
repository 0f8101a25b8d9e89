using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// ChangeMembers model
    /// </summary>
    public class ChangeMembers
    {
        public string lead1 { get; set; }
        public string lead2 { get; set; }
        public string memberChange1 { get; set; }
        public string memberChange2 { get; set; }
    }
}
