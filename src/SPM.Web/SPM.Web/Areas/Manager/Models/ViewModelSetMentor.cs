using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// The mentors page: the list and the form.
    /// </summary>
    public class ViewModelSetMentor
    {
        public SetMentorModels setMentor { get; set; }
        public List<ListMentorModels> listMentor { get; set; }
    }
}
