/*
 * Holds the form of an event being changed. It keeps the date as text, not as a DateTime, and it
 * carries the event's id in a hidden field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// EditEventModel model: the form of an event being changed (eventTypeName holds the EVENT_TYPE_ID).
    /// </summary>
    public class EditEventModel
    {
        [Required(ErrorMessage = "Choose the type of the event.")]
        [Display(Name = "Type")]
        public string eventTypeName { get; set; }

        [Required(ErrorMessage = "The title is required.")]
        [StringLength(255, ErrorMessage = "The title is at most 255 characters.")]
        [Display(Name = "Title")]
        public string eventTitle { get; set; }

        [DataType(DataType.MultilineText)]
        [Display(Name = "Content")]
        public string eventContent { get; set; }

        /// <summary>
        /// Required rejects only null or blank text. Nothing here checks that the text is a real
        /// date.
        /// </summary>
        [Required(ErrorMessage = "The date is required.")]
        [Display(Name = "Date (yyyy-mm-dd)")]
        public string eventDate { get; set; }

        /// <summary>
        /// Renders as a hidden field, so the posted form still names which event is being changed.
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public int eventId { get; set; }
    }
}
