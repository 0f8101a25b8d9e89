/*
 * Carries the Admin's new-event form. Model binding fills it from the posted fields, and the
 * attributes decide what the form may hold and what label and message each field shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// AddEventModel model: the form of a new event (eventTypeName holds the chosen EVENT_TYPE_ID).
    /// </summary>
    public class AddEventModel
    {
        [Required(ErrorMessage = "Choose the type of the event.")]
        [Display(Name = "Type")]
        public string eventTypeName { get; set; }

        /// <summary>
        /// StringLength counts characters, so 255 characters pass and 256 fail with this message.
        /// </summary>
        [Required(ErrorMessage = "The title is required.")]
        [StringLength(255, ErrorMessage = "The title is at most 255 characters.")]
        [Display(Name = "Title")]
        public string eventTitle { get; set; }

        [DataType(DataType.MultilineText)]
        [Display(Name = "Content")]
        public string eventContent { get; set; }

        /// <summary>
        /// A non-nullable DateTime that holds DateTime.MinValue until it is bound.
        /// ApplyFormatInEditMode makes editors show it as zero-padded year-month-day too.
        /// </summary>
        [Required(ErrorMessage = "The date is required.")]
        [DataType(DataType.Date)]
        [DisplayFormat(DataFormatString = "{0:yyyy-MM-dd}", ApplyFormatInEditMode = true)]
        [Display(Name = "Date (yyyy-mm-dd)")]
        public DateTime eventDate { get; set; }
    }
}
