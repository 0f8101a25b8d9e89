using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Models
{
    /// <summary>
    /// ForgotPasswordModel model
    /// </summary>
    public class ForgotPasswordModel
    {
        public string Pass { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
    }
}
