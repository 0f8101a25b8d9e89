using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// ListComment model
    /// </summary>
    public class ListComment
    {
        public string commentContent { get; set; }
        public string email { get; set; }
        public DateTime commentTime { get; set; }
    }
}
