/*
 * One pair of projects from a duplication check: the id and name of each, and how alike they
 * scored.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// DuplicationResult model
    /// </summary>
    public class DuplicationResult
    {
        public int Project1_ID { get; set; }
        public string Project1_Name { get; set; }
        public int Project2_ID { get; set; }
        public string Project2_Name { get; set; }
        public double percent { get; set; }
    }
}
