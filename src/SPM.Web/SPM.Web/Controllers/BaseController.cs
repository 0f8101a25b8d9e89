using System;
using System.Security.Cryptography;
using System.Web.Mvc;
using System.Web.Security;
using SPM.Entities.Utils;

namespace SPM.Web.Controllers
{
    /// <summary>
    /// The base of the site's controllers: the notification that the layout shows,
    /// the password hash and logging out.
    /// </summary>
    public class BaseController : Controller
    {
        /// <summary>
        /// Stores a message for the next page that the layout renders.
        /// </summary>
        public void SetNotification(string message, NotificationEnumeration notifyType, bool autoHideNotification = true)
        {
            TempData["Notification.Message"] = message;
            TempData["Notification.Type"] = notifyType;
            TempData["Notification.AutoHide"] = autoHideNotification;
        }

        /// <summary>
        /// The hash of a password as the USER table stores it.
        /// </summary>
        protected string ComputeHash(string input, HashAlgorithm algorithm)
        {
            return HashHelper.ComputeHash(input, algorithm);
        }

        /// <summary>
        /// Signs the user out and returns to the public home page.
        /// </summary>
        public ActionResult LogOut()
        {
            FormsAuthentication.SignOut();
            Session.Abandon();
            return RedirectToAction("Index", "Home", new { area = "" });
        }
    }
}
