using System;
using System.Configuration;
using System.IO;

namespace SPM.Web.SettingProvider
{
    /// <summary>
    /// Reads the mail settings from the config file, once: the sender and the pickup
    /// directory where each mail is written as an .eml file.
    /// </summary>
    public static class MailSettingProvider
    {
        private static readonly string from = ConfigurationManager.AppSettings["MailFrom"];
        private static readonly string pickupDirectory = ConfigurationManager.AppSettings["MailPickupDirectory"];

        public static string From
        {
            get { return from; }
        }

        /// <summary>
        /// The pickup directory; a relative path is taken from the application's folder.
        /// </summary>
        public static string PickupDirectory
        {
            get
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, pickupDirectory);
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
    }
}
