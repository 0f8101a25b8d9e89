using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Models
{
    /// <summary>
    /// UpdateModel model
    /// </summary>
    public class UpdateModel
    {
        public string fullName { get; set; }
        public DateTime? birthday { get; set; }
        public string workPlace { get; set; }
        public string phoneNumber { get; set; }
    }
}
