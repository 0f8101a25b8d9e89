using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SelectEventModel model: an event as the Admin's list and detail page show it.
    /// </summary>
    public class SelectEventModel
    {
        public int eventId { get; set; }
        public string eventTypeId { get; set; }

        [Display(Name = "Title")]
        public string eventTitle { get; set; }

        [Display(Name = "Content")]
        public string eventContent { get; set; }

        [Display(Name = "Type")]
        public string eventTypeName { get; set; }

        [Display(Name = "Date")]
        [DisplayFormat(DataFormatString = "{0:yyyy-MM-dd}")]
        public DateTime? eventDate { get; set; }
    }
}
