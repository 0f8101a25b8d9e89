/*
 * Serves the Admin pages that list, add, edit, delete and show events. The constructor creates one
 * data context and hands it to the event and event type managers, which every action uses. Each
 * form POST validates, writes through a manager, sets a notification and redirects, or shows the
 * form again with its errors and a rebuilt type list. The event type travels as its id in text
 * form, and FindType turns it back into a row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Controllers;

namespace SPM.Web.Areas.Admin.Controllers
{
    /// <summary>
    /// The Admin adds, changes and deletes the events that the public home page shows.
    /// </summary>
    [AdminOnly]
    public class EventController : BaseController
    {
        /// <summary>
        /// One context per controller instance is shared by both managers, so all reads and writes
        /// of a request go through it.
        /// </summary>
        private SPMDataClassDataContext ctx;
        private IEventManagement eventManager;
        private IEventTypeManagement eventTypeManager;

        public EventController()
        {
            ctx = new SPMDataClassDataContext();
            eventManager = new EventManagement(ctx);
            eventTypeManager = new EventTypeManagement(ctx);
        }

        /// <summary>
        /// The events page; ListEvents renders its table.
        /// </summary>
        public ActionResult IndexListEvent()
        {
            return View();
        }

        public ActionResult ListEvents()
        {
            // Events come newest first with their type loaded, so ToSelectModel can show the type
            // name.
            List<SelectEventModel> list = eventManager.GetAllEvents().Select(ToSelectModel).ToList();
            return PartialView(list);
        }

        public ActionResult AddNewEvent()
        {
            ViewBag.EventTypes = EventTypeList(null);
            return View(new AddEventModel { eventDate = DateTime.Today });
        }

        [HttpPost]
        public ActionResult AddNewEvent(AddEventModel events)
        {
            // Called before the IsValid check so that an unknown type adds its error; as a result,
            // type is non-null whenever the block below runs.
            EVENT_TYPE type = FindType(events.eventTypeName);
            if (string.IsNullOrWhiteSpace(events.eventTitle))
            {
                ModelState.AddModelError("eventTitle", "The title is required.");
            }
            if (ModelState.IsValid)
            {
                // AddEvent returns the new id, and the redirect uses it to show the saved event;
                // redirecting after the post keeps a reload from adding the event twice.
                int id = eventManager.AddEvent(new EVENT
                {
                    EVENT_TYPE_ID = type.EVENT_TYPE_ID,
                    TITLE = events.eventTitle.Trim(),
                    CONTENT = events.eventContent,
                    EVENT_DATE = events.eventDate
                });
                SetNotification("The event was added.", NotificationEnumeration.Success);
                return RedirectToAction("DetailsEvent", new { eID = id });
            }
            // ViewBag doesn't survive the post, so the type list is rebuilt with the user's choice
            // still selected.
            ViewBag.EventTypes = EventTypeList(events.eventTypeName);
            return View(events);
        }

        public ActionResult EditEvent(int id)
        {
            EVENT item = eventManager.GetEventById(id);
            if (item == null)
            {
                return HttpNotFound();
            }
            var model = new EditEventModel
            {
                eventId = item.EVENT_ID,
                eventTypeName = item.EVENT_TYPE_ID.ToString(),
                eventTitle = item.TITLE,
                eventContent = item.CONTENT,
                eventDate = item.EVENT_DATE.HasValue ? item.EVENT_DATE.Value.ToString("yyyy-MM-dd") : ""
            };
            ViewBag.EventTypes = EventTypeList(model.eventTypeName);
            return View(model);
        }

        [HttpPost]
        public ActionResult EditEvent(EditEventModel eventModel)
        {
            // The row is reloaded by the posted id and changed in place, so UpdateEvent writes it
            // back under the same key.
            EVENT item = eventManager.GetEventById(eventModel.eventId);
            if (item == null)
            {
                return HttpNotFound();
            }
            EVENT_TYPE type = FindType(eventModel.eventTypeName);
            DateTime date;
            if (string.IsNullOrWhiteSpace(eventModel.eventTitle))
            {
                ModelState.AddModelError("eventTitle", "The title is required.");
            }
            // A blank or unparsable date adds an error, and nothing is saved.
            if (!DateTime.TryParse(eventModel.eventDate, out date))
            {
                ModelState.AddModelError("eventDate", "Enter a date such as 2030-05-31.");
            }
            if (ModelState.IsValid)
            {
                item.EVENT_TYPE_ID = type.EVENT_TYPE_ID;
                item.TITLE = eventModel.eventTitle.Trim();
                item.CONTENT = eventModel.eventContent;
                item.EVENT_DATE = date;
                eventManager.UpdateEvent(item);
                SetNotification("The event was saved.", NotificationEnumeration.Success);
                return RedirectToAction("DetailsEvent", new { eID = item.EVENT_ID });
            }
            ViewBag.EventTypes = EventTypeList(eventModel.eventTypeName);
            return View(eventModel);
        }

        /// <summary>
        /// Asks before deleting the event.
        /// </summary>
        public ActionResult Delete(int? id)
        {
            // Here id is nullable, so a request without it gets 404; the POST overload below takes
            // a plain int and is chosen by HttpPost.
            EVENT item = id.HasValue ? eventManager.GetEventById(id.Value) : null;
            if (item == null)
            {
                return HttpNotFound();
            }
            return View(new DeleteEventModel
            {
                eventId = item.EVENT_ID,
                eventTitle = item.TITLE,
                eventTypeName = item.EVENT_TYPE == null ? "" : item.EVENT_TYPE.TYPE_NAME,
                eventDate = item.EVENT_DATE
            });
        }

        [HttpPost]
        public ActionResult Delete(int id)
        {
            // Deletes by id without loading the row; the notice and redirect follow in either
            // case.
            eventManager.DeleteEvent(id);
            SetNotification("The event was deleted.", NotificationEnumeration.Success);
            return RedirectToAction("IndexListEvent");
        }

        public ActionResult DetailsEvent(int eID)
        {
            EVENT item = eventManager.GetEventById(eID);
            if (item == null)
            {
                return HttpNotFound();
            }
            return View(ToSelectModel(item));
        }

        private static SelectEventModel ToSelectModel(EVENT item)
        {
            // EVENT_TYPE is null when it wasn't loaded or the type row is gone, and the name then
            // shows as empty.
            return new SelectEventModel
            {
                eventId = item.EVENT_ID,
                eventTypeId = item.EVENT_TYPE_ID.ToString(),
                eventTypeName = item.EVENT_TYPE == null ? "" : item.EVENT_TYPE.TYPE_NAME,
                eventTitle = item.TITLE,
                eventContent = item.CONTENT,
                eventDate = item.EVENT_DATE
            };
        }

        /// <summary>
        /// The event type the form chose, or null with an error on the form.
        /// </summary>
        private EVENT_TYPE FindType(string typeId)
        {
            // A non-numeric value skips the lookup; both that and an unknown id add the error
            // under eventTypeName, the key of the drop-down field.
            int id;
            EVENT_TYPE type = int.TryParse(typeId, out id) ? eventTypeManager.GetEventTypeById(id) : null;
            if (type == null)
            {
                ModelState.AddModelError("eventTypeName", "Choose the type of the event.");
            }
            return type;
        }

        private SelectList EventTypeList(string selected)
        {
            // The option value is EVENT_TYPE_ID and the text is TYPE_NAME; selected is compared
            // with the values, so passing the id as text marks that type as chosen.
            return new SelectList(eventTypeManager.GetAllEventTypes(), "EVENT_TYPE_ID", "TYPE_NAME", selected);
        }
    }
}
