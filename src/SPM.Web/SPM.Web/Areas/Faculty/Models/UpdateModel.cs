using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// UpdateModel model
    /// </summary>
    internal class UpdateModel
    {
        public string fullName { get; set; }
        public DateTime? birthday { get; set; }
        public string workPlace { get; set; }
        public string phoneNumber { get; set; }
    }
}
