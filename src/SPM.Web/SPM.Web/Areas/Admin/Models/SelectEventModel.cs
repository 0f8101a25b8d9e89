using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SelectEventModel model
    /// </summary>
    public class SelectEventModel
    {
        public int eventId { get; set; }
        public string eventTypeId { get; set; }
        public string eventTitle { get; set; }
        public string eventContent { get; set; }
        public string eventTypeName { get; set; }
        public DateTime? eventDate { get; set; }
    }
}
