using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// EditEventModel model
    /// </summary>
    public class EditEventModel
    {
        public string eventTypeName { get; set; }
        public string eventTitle { get; set; }
        public string eventContent { get; set; }
        public string eventDate { get; set; }
        public int eventId { get; set; }
    }
}
