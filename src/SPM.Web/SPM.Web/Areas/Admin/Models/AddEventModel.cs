using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// AddEventModel model
    /// </summary>
    public class AddEventModel
    {
        public string eventTypeName { get; set; }
        public string eventTitle { get; set; }
        public string eventContent { get; set; }
        public DateTime eventDate { get; set; }
    }
}
