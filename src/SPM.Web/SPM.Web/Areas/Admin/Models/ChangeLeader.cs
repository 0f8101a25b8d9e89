using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// ChangeLeader model
    /// </summary>
    public class ChangeLeader
    {
        public int lId { get; set; }
        public int mId { get; set; }
        public int pId { get; set; }
        public int uId { get; set; }
    }
}
