using System;
using System.IO;
using System.Security.Cryptography;
using System.Web.Mvc;
using System.Web.Security;
using SPM.Entities;
using SPM.Entities.Utils;

namespace SPM.Web.Controllers
{
    /// <summary>
    /// The base of the site's controllers: the notification that the layout shows,
    /// the password hash and logging out.
    /// </summary>
    public class BaseController : Controller
    {
        protected const string UploadFolder = "~/App_Data/Uploads";

        /// <summary>
        /// Stores a message for the next page that the layout renders.
        /// </summary>
        public void SetNotification(string message, NotificationEnumeration notifyType, bool autoHideNotification = true)
        {
            // TempData keeps these until they are read, so they survive one redirect. The keys
            // must match the ones the layout reads.
            TempData["Notification.Message"] = message;
            TempData["Notification.Type"] = notifyType;
            TempData["Notification.AutoHide"] = autoHideNotification;
        }

        /// <summary>
        /// The unsalted hash of a password, as older USER rows store it; new passwords are stored
        /// with HashHelper.HashPassword.
        /// </summary>
        protected string ComputeHash(string input, HashAlgorithm algorithm)
        {
            return HashHelper.ComputeHash(input, algorithm);
        }

        /// <summary>
        /// Sends the document uploaded for the project (App_Data is not served); 404 when
        /// there is no project or no document.
        /// </summary>
        protected ActionResult UploadedDocument(PROJECT item)
        {
            // Files under App_Data are not served directly, so they go out through this action. A
            // missing name or missing file gives 404.
            string path = item == null || string.IsNullOrEmpty(item.UPLOAD_FILE) ? null : Path.Combine(Server.MapPath(UploadFolder), item.UPLOAD_FILE);
            if (path == null || !System.IO.File.Exists(path))
            {
                return HttpNotFound();
            }
            // The download name is the part after the first '_'. "12_report.pdf" becomes
            // "report.pdf". With no '_', IndexOf returns -1 and the whole name is kept.
            return File(path, "application/octet-stream", item.UPLOAD_FILE.Substring(item.UPLOAD_FILE.IndexOf('_') + 1));
        }

        /// <summary>
        /// Signs the user out and returns to the public home page.
        /// </summary>
        public ActionResult LogOut()
        {
            FormsAuthentication.SignOut();
            // SignOut removes the forms ticket. Abandon also drops the session state, so none of
            // the user's session data outlives the logout.
            Session.Abandon();
            return RedirectToAction("Index", "Home", new { area = "" });
        }
    }
}
