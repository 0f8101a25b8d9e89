using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// One report behind a row of the statistic by progress.
    /// </summary>
    public class ListReportDetailModel
    {
        public int projectID { get; set; }
        public int userID { get; set; }
        public int reportID { get; set; }
        public string content { get; set; }
        public string title { get; set; }
        /// <summary>
        /// time is not nullable, so an unset time reads as DateTime.MinValue.
        /// </summary>
        public DateTime time { get; set; }
        public string progress { get; set; }
    }
}
