using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// EditSetdaySentMail model
    /// </summary>
    public class EditSetdaySentMail
    {
        public int setDayID { get; set; }
        public string deadlineId { get; set; }
        public string daysend { get; set; }
    }
}
