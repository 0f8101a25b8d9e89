using System;

namespace SPM.Web.Areas.Admin.Models.Import_Export_Data
{
    /// <summary>
    /// One row of an imported sheet of users: its cells in the columns that Columns names,
    /// the user read from them, and what is wrong with it (null: the user was added).
    /// </summary>
    public class ImportRow
    {
        public static readonly string[] Columns = { "Full name", "Birthday", "Workplace", "E-mail", "Phone", "Role", "Department", "Program", "Password" };

        public int number { get; set; }
        public string[] cells { get; set; }
        public UserInfor user { get; set; }
        public string problem { get; set; }
    }
}
