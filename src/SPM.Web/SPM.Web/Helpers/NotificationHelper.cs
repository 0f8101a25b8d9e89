/*
 * Turns the notification left in TempData into HTML for the layout: nothing when there is no
 * message, otherwise a div with id notification and a CSS class taken from the type, plus an
 * optional script that hides it after five seconds.
 */
using System;
using System.Web;
using System.Web.Mvc;
using SPM.Web.Controllers;

namespace SPM.Web.Helpers
{
    /// <summary>
    /// Renders the message that BaseController.SetNotification stored.
    /// </summary>
    public static class NotificationHelper
    {
        public static IHtmlString Notification(this HtmlHelper html)
        {
            var tempData = html.ViewContext.TempData;
            string message = tempData["Notification.Message"] as string;
            if (string.IsNullOrEmpty(message))
            {
                return MvcHtmlString.Empty;
            }
            var type = (NotificationEnumeration)tempData["Notification.Type"];
            var div = new TagBuilder("div");
            div.Attributes["id"] = "notification";
            div.AddCssClass("notification-" + type.ToString().ToLowerInvariant());
            // SetInnerText HTML-encodes the message, so any markup in it shows as plain text.
            div.SetInnerText(message);
            string script = (bool)tempData["Notification.AutoHide"]
                ? "<script>setTimeout(function () { document.getElementById('notification').style.display = 'none'; }, 5000);</script>"
                : "";
            return new MvcHtmlString(div.ToString() + script);
        }
    }
}
