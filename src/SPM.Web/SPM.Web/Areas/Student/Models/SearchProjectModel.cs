/*
 * Holds the project search form's three text filters together with the list of SelectProjectModel
 * rows, so one object serves both the form and its results.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Student.Models
{
    /// <summary>
    /// SearchProjectModel model
    /// </summary>
    public class SearchProjectModel
    {
        public string searchProjectName { get; set; }
        public string searchMentor { get; set; }
        public string searchProjectStatus { get; set; }
        public List<SelectProjectModel> list { get; set; }
    }
}
