using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// The users page: the search by name, e-mail, role (id) and program (id), and the rows found.
    /// </summary>
    public class SearchListUserModel
    {
        [Display(Name = "Name contains")]
        public string searchNameUser { get; set; }

        [Display(Name = "E-mail contains")]
        public string searchEmail { get; set; }

        [Display(Name = "Role")]
        public string searchRoleUser { get; set; }

        [Display(Name = "Program")]
        public string SearchProgram { get; set; }

        public List<SelectUserModel> list { get; set; }
    }
}
