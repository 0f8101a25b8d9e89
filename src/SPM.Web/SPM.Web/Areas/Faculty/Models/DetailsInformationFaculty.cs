/*
 * Holds a project's details for a faculty page. Most values are strings that are ready to show.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// DetailsInformationFaculty model
    /// </summary>
    public class DetailsInformationFaculty
    {
        public string projectType { get; set; }
        public string projectName { get; set; }
        public string teamName { get; set; }
        /// <summary>
        /// teamMember is a single string and not a list, so the members come already joined for
        /// display.
        /// </summary>
        public string teamMember { get; set; }
        public string abstractProject { get; set; }
        public string code { get; set; }
        public string status { get; set; }
        /// <summary>
        /// statusId keeps the status's key beside its shown name.
        /// </summary>
        public int statusId { get; set; }
        public string uploadFile { get; set; }
        public DateTime uploadDate { get; set; }
    }
}
