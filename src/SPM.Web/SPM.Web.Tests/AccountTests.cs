/*
 * Tests the account pages of the public, Student, Faculty and Manager user controllers against the
 * shared database. Each test seeds its own user through TestData and calls the actions through a
 * private accessor around a controller given a fake HTTP context. It then rereads the USER row
 * through a new data context. Password checks compare the stored value with the unsalted SHA-256
 * digest and with HashHelper.VerifyPassword, so a changed password must end up in the salted form.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Web.Mvc;
using SPM.Entities;
using SPM.Entities.Utils;
using SPM.Web.Controllers;
using SPM.Web.Models;
using SPM.Web.Tests.Helpers;
using Xunit;

namespace SPM.Web.Tests
{
    /// <summary>
    /// Forgotten password, change password, update profile and user detail.
    /// </summary>
    public class AccountTests
    {
        /// <summary>
        /// Opens its own context, so the value read is what the controller committed, not an entity
        /// the test still holds.
        /// </summary>
        private static string StoredHash(int userId)
        {
            using (var ctx = new SPMDataClassDataContext())
            {
                return ctx.USERs.First(u => u.USER_ID == userId).PASSWORD;
            }
        }

        /// <summary>
        /// The unsalted lower-case hex SHA-256 digest, which is the form the seeded "old-pass" is
        /// compared against as long as it is unchanged.
        /// </summary>
        private static string Hash(string password)
        {
            return HashHelper.ComputeHash(password, new SHA256Managed());
        }

        /// <summary>
        /// Whether the user's stored hash is a salted one of this password, not its plain digest.
        /// </summary>
        private static bool StoredSalted(int userId, string password)
        {
            string stored = StoredHash(userId);
            // Both checks are needed: VerifyPassword falls back to comparing with the plain digest
            // when the stored value isn't three dot-separated parts, so its result alone would
            // also accept an unsalted hash.
            return stored != Hash(password) && HashHelper.VerifyPassword(password, stored);
        }

        private static UserController_Accessor Public()
        {
            var controller = new UserController();
            // The public controller gets null in place of an e-mail, unlike the area controllers
            // below.
            FakeHttpContext.Attach(controller, null);
            return new UserController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        private static SPM.Web.Areas.Student.Controllers.UserController_Accessor Student(string email)
        {
            var controller = new SPM.Web.Areas.Student.Controllers.UserController();
            FakeHttpContext.Attach(controller, email);
            return new SPM.Web.Areas.Student.Controllers.UserController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        [Fact]
        public void AForgottenPasswordIsReplacedAndMailedOnlyWhenTheEmailAndPhoneMatch()
        {
            USER user = TestData.AddUser(TestData.Student, "old-pass");

            // A known e-mail with a wrong phone and an unknown e-mail with the right phone must
            // both be refused, and the stored value must still be the digest of "old-pass", so
            // neither call changed the password.
            var wrongPhone = (ViewResult)Public().ForgotPassword(new ForgotPasswordModel { Email = user.EMAIL, Phone = "0000000000" }, user.EMAIL);
            var unknown = (ViewResult)Public().ForgotPassword(new ForgotPasswordModel { Email = "nobody-" + user.EMAIL, Phone = user.PHONE }, null);
            Assert.False(wrongPhone.ViewData.ModelState.IsValid);
            Assert.False(unknown.ViewData.ModelState.IsValid);
            Assert.Equal(Hash("old-pass"), StoredHash(user.USER_ID));

            var done = (RedirectToRouteResult)Public().ForgotPassword(new ForgotPasswordModel { Email = user.EMAIL, Phone = user.PHONE }, user.EMAIL);
            Assert.Equal("LogIn", done.RouteValues["action"]);
            // The new password is read back from the mail that was written as an .eml file to the
            // pickup directory; Single throws unless exactly one mail mentions this user's
            // address.
            string mail = Directory.GetFiles(SPM.Web.SettingProvider.MailSettingProvider.PickupDirectory, "*.eml")
                .Select(File.ReadAllText).Single(text => text.Contains(user.EMAIL));
            // Captures the word characters after "password is: "; the next check requires eight
            // lower-case letters and then two digits, such as "abcdefgh42".
            string password = Regex.Match(mail, @"password is: (\w+)").Groups[1].Value;
            Assert.Matches("^[a-z]{8}[0-9]{2}$", password);
            Assert.True(StoredSalted(user.USER_ID, password));
        }

        [Fact]
        public void ChangePasswordRefusesAWrongOldPasswordAndStoresTheNewHash()
        {
            USER user = TestData.AddUser(TestData.Student, "old-pass");

            // A wrong old password must put an error under the OldPassword key and leave the
            // stored digest as it was; each call gets a new controller through Student.
            var wrong = (ViewResult)Student(user.EMAIL).ChangePass(new SPM.Web.Areas.Student.Models.ChangePasswordModel { OldPassword = "bad-pass", NewPassword = "new-pass", ConfirmPassword = "new-pass" });
            Assert.True(wrong.ViewData.ModelState.ContainsKey("OldPassword"));
            Assert.Equal(Hash("old-pass"), StoredHash(user.USER_ID));

            var good = (RedirectToRouteResult)Student(user.EMAIL).ChangePass(new SPM.Web.Areas.Student.Models.ChangePasswordModel { OldPassword = "old-pass", NewPassword = "new-pass", ConfirmPassword = "new-pass" });
            Assert.Equal("Index", good.RouteValues["action"]);
            Assert.True(StoredSalted(user.USER_ID, "new-pass"));
        }

        [Fact]
        public void UpdateProfileShowsAndStoresTheSignedInUsersProfile()
        {
            USER user = TestData.AddUser(TestData.Faculty);
            var controller = new SPM.Web.Areas.Faculty.Controllers.UserController();
            FakeHttpContext.Attach(controller, user.EMAIL);
            var accessor = new SPM.Web.Areas.Faculty.Controllers.UserController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));

            // The null string picks the overload that shows the form, and its model, the Admin
            // area's UpdateModel, must be filled from the signed-in user.
            var form = (ViewResult)accessor.UpdateProfile((string)null);
            Assert.Equal(user.FULLNAME, ((SPM.Web.Areas.Admin.Models.UpdateModel)form.Model).fullName);

            // The result of the post isn't checked; the four fields are read back through a new
            // context instead.
            accessor.UpdateProfile(new SPM.Web.Areas.Admin.Models.UpdateModel { fullName = "New Name", birthday = new DateTime(1990, 5, 6), workPlace = "Lab 3", phoneNumber = "0987654321" });
            using (var ctx = new SPMDataClassDataContext())
            {
                USER stored = ctx.USERs.First(u => u.USER_ID == user.USER_ID);
                Assert.Equal(new object[] { "New Name", new DateTime(1990, 5, 6), "Lab 3", "0987654321" }, new object[] { stored.FULLNAME, stored.BIRTHDAY, stored.WORKPLACE, stored.PHONE });
            }
        }

        [Fact]
        public void UserDetailShowsOneUserAndIndexTheSignedInOne()
        {
            // The manager belongs to department 2. The student is looked up through the manager's
            // controller, whose Index must show the manager's own detail instead.
            USER manager = TestData.AddUser(TestData.Manager, "secret123", 2);
            USER student = TestData.AddUser(TestData.Student);
            var controller = new SPM.Web.Areas.Manager.Controllers.UserController();
            FakeHttpContext.Attach(controller, manager.EMAIL);
            var accessor = new SPM.Web.Areas.Manager.Controllers.UserController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));

            var detail = (SPM.Web.Areas.Manager.Models._UserDetailModel)((ViewResult)accessor.UserDetail(student.USER_ID)).Model;
            Assert.Equal(new[] { student.EMAIL, "Student", student.PHONE }, new[] { detail.email, detail.role, detail.phoneNumber });
            Assert.NotNull(detail.dept);
            Assert.NotNull(detail.program);

            var mine = (SPM.Web.Areas.Manager.Models._UserDetailModel)((ViewResult)accessor.Index()).Model;
            Assert.Equal(manager.EMAIL, mine.email);

            // An id that matches no user, here -1, redirects to NotFound.
            var missing = (RedirectToRouteResult)accessor.UserDetail(-1);
            Assert.Equal("NotFound", missing.RouteValues["action"]);
        }
    }
}
