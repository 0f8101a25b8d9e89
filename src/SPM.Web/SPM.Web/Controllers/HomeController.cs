/*
 * Serves the public event pages: the home page, the lists of newest events, the event types, the
 * events of one type, and a single event. The constructor creates one data context and hands it to
 * every manager, so they all share it for the life of the controller. A lookup by id that finds
 * nothing returns 404 instead of rendering an empty view.
 */
using System;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;

namespace SPM.Web.Controllers
{
    /// <summary>
    /// The public part: the home page with the events.
    /// </summary>
    public class HomeController : Controller
    {
        private SPMDataClassDataContext ctx;
        private IEventManagement eveManagement;
        private IEventTypeManagement eveTypeManagement;
        private IUserManagement userManager;
        private IProjectManagement proManager;

        /// <summary>
        /// Every manager receives the same context, so all the reads of one request go through a
        /// single data context.
        /// </summary>
        public HomeController()
        {
            ctx = new SPMDataClassDataContext();
            eveManagement = new EventManagement(ctx);
            eveTypeManagement = new EventTypeManagement(ctx);
            userManager = new UserManagement(ctx);
            proManager = new ProjectManagement(ctx);
        }

        /// <summary>
        /// The home page: the latest events.
        /// </summary>
        public ActionResult Index()
        {
            // Index asks GetTopEvents for ten events and ListTopEvents asks for five; which events
            // count as "top" is decided inside GetTopEvents.
            return View(eveManagement.GetTopEvents(10));
        }

        public ActionResult About()
        {
            return View();
        }

        /// <summary>
        /// The event types, each linking its list of events.
        /// </summary>
        public PartialViewResult ListTypeEvent()
        {
            return PartialView(eveTypeManagement.GetAllEventTypes());
        }

        /// <summary>
        /// The five newest events.
        /// </summary>
        public PartialViewResult ListTopEvents()
        {
            return PartialView(eveManagement.GetTopEvents(5));
        }

        public ActionResult ListEventByType(int id)
        {
            EVENT_TYPE type = eveTypeManagement.GetEventTypeById(id);
            // For an id that matches no type, this returns 404 before any events are read.
            if (type == null)
            {
                return HttpNotFound();
            }
            // The type's name goes to the view separately, because the model is only the list of
            // events.
            ViewBag.TypeName = type.TYPE_NAME;
            return View(eveManagement.GetEventsByType(id));
        }

        public ActionResult DetailEvent(int id)
        {
            EVENT item = eveManagement.GetEventById(id);
            if (item == null)
            {
                return HttpNotFound();
            }
            return View(item);
        }
    }
}
