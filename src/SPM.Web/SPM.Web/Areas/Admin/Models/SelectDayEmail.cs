using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SelectDayEmail model
    /// </summary>
    public class SelectDayEmail
    {
        public int setdayId { get; set; }
        public int deadlineId { get; set; }
        public string code { get; set; }
        public string descDeadline { get; set; }
        public int? daysend { get; set; }
    }
}
