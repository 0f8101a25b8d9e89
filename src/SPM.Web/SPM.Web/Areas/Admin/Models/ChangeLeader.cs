/*
 * Carries a leader change as four integer ids. Only mId is validated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// ChangeLeader model
    /// </summary>
    public class ChangeLeader
    {
        public int lId { get; set; }
        /// <summary>
        /// An unset int binds to 0, which Required accepts, so the Range from 1 is what rejects an
        /// empty pick.
        /// </summary>
        [Required(ErrorMessage = "Pick the new leader")]
        [Range(1, int.MaxValue, ErrorMessage = "Pick the new leader")]
        [Display(Name = "New leader")]
        public int mId { get; set; }
        public int pId { get; set; }
        public int uId { get; set; }
    }
}
