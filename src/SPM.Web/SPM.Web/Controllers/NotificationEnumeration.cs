namespace SPM.Web.Controllers
{
    /// <summary>
    /// The kinds of message that SetNotification stores for the layout to show.
    /// </summary>
    public enum NotificationEnumeration
    {
        Success,
        Error,
        Warning
    }
}
