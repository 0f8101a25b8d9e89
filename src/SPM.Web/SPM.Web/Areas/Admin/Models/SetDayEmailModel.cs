using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// SetDayEmailModel model
    /// </summary>
    public class SetDayEmailModel
    {
        public int Id { get; set; }
        public int deadlineId { get; set; }
        public string code { get; set; }
        public string descs { get; set; }
        public int numberofDay { get; set; }
    }
}
