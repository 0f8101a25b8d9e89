using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SelectDayEmail model: a mail reminder day as its list and delete page show it.
    /// </summary>
    public class SelectDayEmail
    {
        public int setdayId { get; set; }
        public int deadlineId { get; set; }

        [Display(Name = "Deadline")]
        public string code { get; set; }

        [Display(Name = "Description")]
        public string descDeadline { get; set; }

        [Display(Name = "Days before the deadline")]
        public int? daysend { get; set; }

        /// <summary>
        /// The row of a mail reminder day read with its deadline.
        /// </summary>
        public static SelectDayEmail From(SET_DAY item)
        {
            return new SelectDayEmail
            {
                setdayId = item.SETDAY_ID,
                deadlineId = item.DEADLINE_ID,
                code = item.DEADLINE == null ? "" : item.DEADLINE.CODE,
                descDeadline = item.DEADLINE == null ? "" : item.DEADLINE.DESCRIPTION,
                daysend = item.DAY_SEND
            };
        }
    }
}
