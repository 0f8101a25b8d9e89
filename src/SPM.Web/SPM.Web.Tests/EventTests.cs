/*
 * Drives the admin event controller and the public home controller against the test database. One
 * test adds an event through the admin actions and checks that it shows in the home page lists. It
 * then edits the event to another type and date, checks it moved between the type lists, and
 * deletes it. The other test checks that bad form input comes back as the form view with model
 * errors and saves nothing. Every admin controller comes from NewEventController, signed in as a
 * freshly inserted admin, and each title carries a new GUID so rows from other tests or runs never
 * match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SPM.Entities;
using SPM.Web.Areas.Admin.Controllers;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Tests.Helpers;
using Xunit;

namespace SPM.Web.Tests
{
    /// <summary>
    /// The Admin manages the events that the public home page shows.
    /// </summary>
    public class EventTests
    {
        /// <summary>
        /// Each call inserts a new admin user and attaches a fake context signed in as that e-mail,
        /// so each controller gets its own identity and its own model state.
        /// </summary>
        private static EventController_Accessor NewEventController()
        {
            var controller = new EventController();
            FakeHttpContext.Attach(controller, TestData.AddUser(TestData.Admin).EMAIL);
            // The accessor wraps the controller in a PrivateObject, and the test calls the
            // controller's actions through it.
            return new EventController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        /// <summary>
        /// Both casts act as assertions: a redirect, or a model that is not a sequence of EVENT,
        /// throws InvalidCastException and fails the test.
        /// </summary>
        private static List<EVENT> Events(ActionResult result)
        {
            return ((IEnumerable<EVENT>)((ViewResultBase)result).Model).ToList();
        }

        [Fact]
        public void AnEventTheAdminAddsShowsOnTheHomePageAndIsEditedAndDeleted()
        {
            EventController_Accessor admin = NewEventController();
            var home = new SPM.Web.Controllers.HomeController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(new SPM.Web.Controllers.HomeController()));
            // A GUID in "N" format (32 hex digits) keeps the title unique, so Contains checks can
            // only match this run's row.
            string title = "Event " + Guid.NewGuid().ToString("N");

            // The cast to RedirectToRouteResult fails the test if the add re-renders the form, and
            // the new event's id is read back from the "eID" route value.
            var added = (RedirectToRouteResult)admin.AddNewEvent(new AddEventModel { eventTypeName = "2", eventTitle = title, eventContent = "Room 5", eventDate = new DateTime(2099, 2, 1) });
            int id = (int)added.RouteValues["eID"];
            Assert.Contains(Events(home.Index()), e => e.EVENT_ID == id);
            Assert.Contains(Events(home.ListTopEvents()), e => e.EVENT_ID == id);
            Assert.Contains(Events(home.ListEventByType(2)), e => e.EVENT_ID == id);
            // The admin list is expected to show type "2" by its name, "Seminar".
            Assert.Contains((IEnumerable<SelectEventModel>)((PartialViewResult)admin.ListEvents()).Model, e => e.eventId == id && e.eventTypeName == "Seminar");

            // The edit form carries the date as a "yyyy-MM-dd" string, so 1 Feb 2099 must come
            // back as "2099-02-01".
            var edit = (EditEventModel)((ViewResult)admin.EditEvent(id)).Model;
            Assert.Equal("2099-02-01", edit.eventDate);
            // Moving the event to type "1" (shown as "News" at the detail check) must take it out
            // of the type-2 list and into the type-1 list.
            edit.eventTypeName = "1";
            edit.eventTitle = title + " moved";
            edit.eventDate = "2099-02-08";
            Assert.IsType<RedirectToRouteResult>(admin.EditEvent(edit));
            var detail = (SelectEventModel)((ViewResult)admin.DetailsEvent(id)).Model;
            Assert.Equal(title + " moved", detail.eventTitle);
            Assert.Equal("News", detail.eventTypeName);
            Assert.Equal(new DateTime(2099, 2, 8), detail.eventDate);
            Assert.Contains(Events(home.ListEventByType(1)), e => e.EVENT_ID == id);
            Assert.DoesNotContain(Events(home.ListEventByType(2)), e => e.EVENT_ID == id);

            // The argument type picks the Delete overload: with int? it returns the confirmation
            // view, with int it deletes and redirects.
            Assert.Equal(title + " moved", ((DeleteEventModel)((ViewResult)admin.Delete((int?)id)).Model).eventTitle);
            var deleted = (RedirectToRouteResult)admin.Delete(id);
            Assert.Equal("IndexListEvent", deleted.RouteValues["action"]);
            // After deletion both the admin detail and the public detail must answer not found.
            Assert.IsType<HttpNotFoundResult>(admin.DetailsEvent(id));
            Assert.IsType<HttpNotFoundResult>(home.DetailEvent(id));
        }

        [Fact]
        public void ABlankTitleABadDateOrAMissingTypeIsAnsweredOnTheForm()
        {
            EventController_Accessor admin = NewEventController();
            string title = "Event " + Guid.NewGuid().ToString("N");

            // A title of one space counts as missing, and the error is keyed on "eventTitle".
            var blank = (ViewResult)admin.AddNewEvent(new AddEventModel { eventTypeName = "2", eventTitle = " ", eventDate = new DateTime(2099, 1, 1) });
            Assert.False(blank.ViewData.ModelState.IsValidField("eventTitle"));

            // Fresh controllers keep the failed add's model state from leaking into the next
            // calls.
            int id = (int)((RedirectToRouteResult)NewEventController().AddNewEvent(new AddEventModel { eventTypeName = "2", eventTitle = title, eventDate = new DateTime(2099, 1, 1) })).RouteValues["eID"];
            // An empty type and the unparsable date "soon" must each give a field error, and the
            // detail check after them shows the event kept its old title.
            var bad = (ViewResult)NewEventController().EditEvent(new EditEventModel { eventId = id, eventTypeName = "", eventTitle = "Changed", eventDate = "soon" });
            Assert.False(bad.ViewData.ModelState.IsValidField("eventDate"));
            Assert.False(bad.ViewData.ModelState.IsValidField("eventTypeName"));
            Assert.Equal(title, ((SelectEventModel)((ViewResult)NewEventController().DetailsEvent(id)).Model).eventTitle);
        }
    }
}
