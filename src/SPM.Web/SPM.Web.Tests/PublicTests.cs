/*
 * Checks logging in and out through the public UserController, the role authorization attributes
 * and the public HomeController, with users seeded through TestData and contexts faked by
 * FakeHttpContext. Login tests look at the redirect target and the forms-authentication cookie;
 * attribute tests call AuthorizeCore and HandleUnauthorizedRequest directly through accessors, one
 * of them from many threads at once; the home page test adds its own event and finds it through
 * three actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using LinqToDB;
using SPM.Entities;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Controllers;
using SPM.Web.Models;
using SPM.Web.Tests.Helpers;
using Xunit;

namespace SPM.Web.Tests
{
    /// <summary>
    /// Logging in and out, the role attributes and the public home page.
    /// </summary>
    public class PublicTests
    {
        /// <summary>
        /// Wraps a new UserController whose fake context is signed in as email, or as nobody when
        /// email is null.
        /// </summary>
        private static UserController_Accessor NewUserController(string email)
        {
            var controller = new UserController();
            FakeHttpContext.Attach(controller, email);
            return new UserController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        [Fact]
        public void LogInWithTheRightPasswordSendsTheRoleToItsAreaAndSetsTheCookie()
        {
            USER student = TestData.AddUser(TestData.Student, "right-pass");
            var controller = new UserController();
            // No one is signed in yet; the returned context is kept so the response cookies can be
            // read after the login.
            FakeHttpContext context = FakeHttpContext.Attach(controller, null);
            var accessor = new UserController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));

            var result = (RedirectToRouteResult)accessor.LogIn(new LogInModel { email = student.EMAIL, pass = "right-pass" }, null);

            // With no return URL, a student lands on the Home controller of the Student area.
            Assert.Equal("Student", result.RouteValues["area"]);
            Assert.Equal("Home", result.RouteValues["controller"]);
            Assert.NotNull(context.Response.Cookies[System.Web.Security.FormsAuthentication.FormsCookieName]);
            using (var ctx = new SPMDataClassDataContext())
            {
                // The stored PASSWORD must differ from the value on the USER object that AddUser
                // returned.
                Assert.NotEqual(student.PASSWORD, ctx.USERs.Single(u => u.USER_ID == student.USER_ID).PASSWORD);
            }

            // A local return URL is followed as given.
            var back = (RedirectResult)accessor.LogIn(new LogInModel { email = student.EMAIL, pass = "right-pass" }, "/Student/Project/ListMyProjects");
            Assert.Equal("/Student/Project/ListMyProjects", back.Url);
            // A return URL starting with a slash then a backslash is not followed; the login falls
            // back to the role's area as if no URL were given.
            var outside = (RedirectToRouteResult)accessor.LogIn(new LogInModel { email = student.EMAIL, pass = "right-pass" }, "/\\example.com");
            Assert.Equal("Student", outside.RouteValues["area"]);
        }

        [Fact]
        public void LogInWithAWrongPasswordOrABlankFieldIsAnsweredOnTheForm()
        {
            USER student = TestData.AddUser(TestData.Student, "right-pass");
            UserController_Accessor accessor = NewUserController(null);

            // A wrong password and blank fields both render the form again with an invalid model
            // state instead of redirecting.
            var wrong = (ViewResult)accessor.LogIn(new LogInModel { email = student.EMAIL, pass = "wrong-pass" }, null);
            Assert.False(wrong.ViewData.ModelState.IsValid);

            var blank = (ViewResult)NewUserController(null).LogIn(new LogInModel { email = "", pass = "" }, null);
            Assert.False(blank.ViewData.ModelState.IsValid);
        }

        [Fact]
        public void LogOutReturnsToThePublicHomePage()
        {
            UserController_Accessor accessor = NewUserController(TestData.AddUser(TestData.Student).EMAIL);

            var result = (RedirectToRouteResult)accessor.LogOut();

            // An empty area value leaves the role areas for the site root's Home/Index.
            Assert.Equal("", result.RouteValues["area"]);
            Assert.Equal("Home", result.RouteValues["controller"]);
            Assert.Equal("Index", result.RouteValues["action"]);
        }

        [Fact]
        public void AnAreaAttributeLetsItsRoleInAndRefusesAnotherRoleAndNobody()
        {
            var admin = new AdminOnlyAttribute_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(new AdminOnlyAttribute()));
            var student = new StudentOnlyAttribute_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(new StudentOnlyAttribute()));
            string email = TestData.AddUser(TestData.Student).EMAIL;

            // The Student attribute lets the student in and refuses a context with no user; the
            // Admin attribute refuses the student.
            Assert.True(student.AuthorizeCore(new FakeHttpContext(email)));
            Assert.False(admin.AuthorizeCore(new FakeHttpContext(email)));
            Assert.False(student.AuthorizeCore(new FakeHttpContext(null)));

            // A refused request gets a redirect to the LogIn action as its result.
            var filterContext = new AuthorizationContext { HttpContext = new FakeHttpContext(email) };
            admin.HandleUnauthorizedRequest(filterContext);
            var result = (RedirectToRouteResult)filterContext.Result;
            Assert.Equal("LogIn", result.RouteValues["action"]);
        }

        [Fact]
        public void OneAttributeChecksManyRequestsAtOnce()
        {
            var faculty = new FacultyOnlyAttribute_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(new FacultyOnlyAttribute()));
            string email = TestData.AddUser(TestData.Faculty).EMAIL;

            // Two hundred checks run on one attribute instance, at most twelve at a time; each
            // writes only its own slot, so the array needs no lock, and every answer must be true.
            var answers = new bool[200];
            System.Threading.Tasks.Parallel.For(0, answers.Length, new System.Threading.Tasks.ParallelOptions { MaxDegreeOfParallelism = 12 },
                i => answers[i] = faculty.AuthorizeCore(new FakeHttpContext(email)));

            Assert.All(answers, Assert.True);
        }

        [Fact]
        public void TheHomePageListsTheEventsThatWereAdded()
        {
            string title = "Event " + Guid.NewGuid().ToString("N");
            int id;
            using (var ctx = new SPMDataClassDataContext())
            {
                // EVENT_TYPE_ID 2 must name the Seminar type, as the first assert expects.
                id = ctx.InsertWithInt32Identity(new EVENT { EVENT_TYPE_ID = 2, TITLE = title, CONTENT = "Room 5", EVENT_DATE = new DateTime(2099, 1, 1) });
            }
            var home = new HomeController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(new HomeController()));

            var index = (ViewResult)home.Index();
            // The Index model must carry each event with its EVENT_TYPE loaded, so the type name
            // can be read.
            Assert.Contains(((IEnumerable<EVENT>)index.Model), e => e.TITLE == title && e.EVENT_TYPE.TYPE_NAME == "Seminar");

            var byType = (ViewResult)home.ListEventByType(2);
            Assert.Contains(((IEnumerable<EVENT>)byType.Model), e => e.EVENT_ID == id);

            var detail = (ViewResult)home.DetailEvent(id);
            Assert.Equal(title, ((EVENT)detail.Model).TITLE);
            // An id with no event answers not found.
            Assert.IsType<HttpNotFoundResult>(home.DetailEvent(-1));
        }
    }
}
