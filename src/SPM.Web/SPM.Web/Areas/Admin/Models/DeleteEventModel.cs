/*
 * Carries the event shown on the delete confirmation page, with labels for its title, type and
 * date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// DeleteEventModel model: the event that the delete confirm page names.
    /// </summary>
    public class DeleteEventModel
    {
        public int eventId { get; set; }

        [Display(Name = "Title")]
        public string eventTitle { get; set; }

        [Display(Name = "Type")]
        public string eventTypeName { get; set; }

        /// <summary>
        /// Being nullable, a missing date shows as an empty cell rather than DateTime.MinValue. A
        /// present date shows as year-month-day.
        /// </summary>
        [Display(Name = "Date")]
        [DisplayFormat(DataFormatString = "{0:yyyy-MM-dd}")]
        public DateTime? eventDate { get; set; }
    }
}
