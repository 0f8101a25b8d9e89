/*
 * Holds one user row of the users table alongside the page's search texts, so a single type can
 * carry the filter and the row.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using SPM.Entities;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// One row of the users table.
    /// </summary>
    public class SelectUserModel
    {
        public string searchNameUser { get; set; }
        public string searchEmail { get; set; }
        public string searchRoleUser { get; set; }
        public string SearchProgram { get; set; }
        public int uId { get; set; }
        public string fullName { get; set; }
        /// <summary>
        /// Nullable, so a user with no birthday shows an empty value.
        /// </summary>
        public DateTime? birthday { get; set; }
        public string workPlace { get; set; }
        public string email { get; set; }
        public string phoneNumber { get; set; }
        public string departmentName { get; set; }
        public string roleName { get; set; }
        public string programName { get; set; }
        public string password { get; set; }
        /// <summary>
        /// Holds the whole ROLE entity next to roleName, for views that need more than the role's
        /// name.
        /// </summary>
        public ROLE roleClass { get; set; }
    }
}
