/*
 * Carries one milestone of a deadline between forms and pages. From turns a MILESTONE row into the
 * model, and the hidden ids carry the milestone and its deadline through a post.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// MilestoneModel model: a milestone of a deadline; it ends on or before the deadline's end.
    /// </summary>
    public class MilestoneModel
    {
        [HiddenInput(DisplayValue = false)]
        public int milestoneID { get; set; }

        [Required(ErrorMessage = "The description is required.")]
        [Display(Name = "Description")]
        public string milestoneDescription { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset end time reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [Required(ErrorMessage = "Enter the end time, such as 2030-05-31.")]
        [DataType(DataType.Date)]
        [DisplayFormat(DataFormatString = "{0:yyyy-MM-dd}", ApplyFormatInEditMode = true)]
        [Display(Name = "End time (yyyy-mm-dd)")]
        public DateTime endTime { get; set; }

        [HiddenInput(DisplayValue = false)]
        public int deadlineID { get; set; }

        /// <summary>
        /// The model of a milestone row.
        /// </summary>
        public static MilestoneModel From(MILESTONE item)
        {
            // A row without an end time gets DateTime.MinValue, which the format above shows as
            // 0001-01-01.
            return new MilestoneModel
            {
                milestoneID = item.MILESTONE_ID,
                deadlineID = item.DEADLINE_ID,
                milestoneDescription = item.DESCRIPTION,
                endTime = item.END_TIME ?? DateTime.MinValue
            };
        }
    }
}
