/*
 * The report search page: four filter texts labelled by their Display names, and the list of
 * report rows to show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// SearchReportModel model
    /// </summary>
    public class SearchReportModel
    {
        [Display(Name = "Project name")]
        public string searchProjectName { get; set; }
        [Display(Name = "Status")]
        public string searchStatus { get; set; }
        [Display(Name = "Progress")]
        public string searchProgress { get; set; }
        [Display(Name = "Team leader")]
        public string searchTeamlead { get; set; }
        /// <summary>
        /// The Manager's report list fills only this list and leaves the filters empty.
        /// </summary>
        public List<ReportModel> list { get; set; }
    }
}
