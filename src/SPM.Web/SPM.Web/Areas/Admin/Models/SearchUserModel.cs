/*
 * Holds a user search made of three contains-texts and a type id, together with the matching rows
 * in list.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SearchUserModel model
    /// </summary>
    public class SearchUserModel
    {
        public string teamNameContain { get; set; }
        public string fullNameContain { get; set; }
        public string emailContain { get; set; }
        /// <summary>
        /// Is 0 when no type is posted.
        /// </summary>
        public int typeId { get; set; }
        public List<SelectUserModel> list { get; set; }
    }
}
