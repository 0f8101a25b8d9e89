using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SetLeadAndMember model
    /// </summary>
    public class SetLeadAndMember
    {
        public int lId { get; set; }
        public int mId { get; set; }
        public int pId { get; set; }
        public int id { get; set; }
        public IEnumerable<SelectList> List { get; set; }
        public IEnumerable<int> SelectedItemId { get; set; }
    }
}
