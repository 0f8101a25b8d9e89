/*
 * Signs users in with a forms-authentication cookie, mails new passwords to users who forgot
 * theirs, and serves the signed-in user's change-password and profile forms. Each action finds
 * users by e-mail through one UserManagement built on the controller's own data context; that
 * e-mail is also the name the auth cookie carries. HashHelper checks and hashes passwords, and the
 * change and profile posts hand both the work and the form errors to AccountHelper. Posts that
 * succeed redirect to LogIn or Index, and Index forwards to the Home page of the area named by the
 * user's role.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using System.Web.Mvc;
using System.Web.Security;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Entities.Utils;
using SPM.Web.Helpers;
using SPM.Web.Models;
using SPM.Web.SettingProvider;

namespace SPM.Web.Controllers
{
    /// <summary>
    /// Logging in and out, and the account pages of any signed-in user.
    /// </summary>
    public class UserController : BaseController
    {
        /// <summary>
        /// Created for each controller instance and shared with userManager, so every lookup and
        /// UpdateUser call in a request uses this one context.
        /// </summary>
        private SPMDataClassDataContext ctx;
        private IUserManagement userManager;

        public UserController()
        {
            ctx = new SPMDataClassDataContext();
            userManager = new UserManagement(ctx);
        }

        /// <summary>
        /// Sends a signed-in user to the home page of their role's area.
        /// </summary>
        public ActionResult Index()
        {
            // The identity name is the e-mail set at login, so a signed-in name with no matching
            // user is sent to LogIn like an anonymous visitor.
            USER user = User.Identity.IsAuthenticated ? userManager.GetUserByEmail(User.Identity.Name) : null;
            if (user == null)
            {
                return RedirectToAction("LogIn");
            }
            // The role name is used as the MVC area name, so a role named Student goes to
            // Student/Home/Index.
            return RedirectToAction("Index", "Home", new { area = user.ROLE.ROLE_NAME });
        }

        public ActionResult LogIn()
        {
            return View(new LogInModel());
        }

        [HttpPost]
        public ActionResult LogIn(LogInModel logInModel, string returnUrl)
        {
            if (!ModelState.IsValid)
            {
                return View(logInModel);
            }
            USER user = userManager.GetUserByEmail(logInModel.email);
            // The null check comes first because VerifyPassword reads user.PASSWORD, and one
            // message covers both failures, so the form does not say which part was wrong.
            if (user == null || !HashHelper.VerifyPassword(logInModel.pass, user.PASSWORD))
            {
                ModelState.AddModelError("", "The e-mail or the password is wrong.");
                return View(logInModel);
            }
            // After a successful check, a stored value without a '.' is replaced with a fresh
            // HashPassword result of the password just typed.
            if (!user.PASSWORD.Contains("."))
            {
                user.PASSWORD = HashHelper.HashPassword(logInModel.pass);
                userManager.UpdateUser(user);
            }
            Response.Cookies.Add(FormsAuthentication.GetAuthCookie(user.EMAIL, false));
            // Only a returnUrl that IsLocalUrl accepts is followed; a null, empty or off-site
            // value falls back to the role's area home.
            if (Url.IsLocalUrl(returnUrl))
            {
                return Redirect(returnUrl);
            }
            return RedirectToAction("Index", "Home", new { area = user.ROLE.ROLE_NAME });
        }

        public ActionResult ForgotPassword()
        {
            return View(new ForgotPasswordModel());
        }

        /// <summary>
        /// Checks the account's e-mail and phone, stores a new random password and mails it
        /// to that address. (The form's Email field binds both model.Email and email.)
        /// </summary>
        [HttpPost]
        public ActionResult ForgotPassword(ForgotPasswordModel model, string email)
        {
            if (!ModelState.IsValid)
            {
                return View(model);
            }
            USER user = userManager.GetUserByEmail(model.Email.Trim());
            // Both inputs are trimmed but the stored phone is not, so a stored '0123 456' does not
            // match a typed '0123456'.
            if (user == null || user.PHONE != model.Phone.Trim())
            {
                ModelState.AddModelError("", "No account has this e-mail and this phone number.");
                return View(model);
            }
            // The mail is sent before the new hash is stored, so if Send throws, the old password
            // still works.
            string password = FriendlyPassword();
            using (var message = new MailMessage(MailSettingProvider.From, user.EMAIL))
            using (var client = new SmtpClient())
            {
                message.Subject = "Your new SPM password";
                message.Body = "Hello " + user.FULLNAME + ",\r\n\r\nYour new SPM password is: " + password
                    + "\r\n\r\nLog in with it and change it on the Change password page.\r\n";
                // No SMTP server is contacted: the mail is written as an .eml file in the
                // configured pickup directory.
                client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                client.PickupDirectoryLocation = MailSettingProvider.PickupDirectory;
                client.Send(message);
            }
            user.PASSWORD = HashHelper.HashPassword(password);
            userManager.UpdateUser(user);
            SetNotification("A new password was mailed to " + user.EMAIL + ".", NotificationEnumeration.Success, false);
            return RedirectToAction("LogIn");
        }

        [Authorize]
        public ActionResult ChangePass()
        {
            return View(new ChangePasswordModel());
        }

        [Authorize]
        [HttpPost]
        public ActionResult ChangePass(ChangePasswordModel cpmodel)
        {
            // AccountHelper checks ModelState (Required, length and Compare) and the old password,
            // and adds its own errors, so on false the form only needs to be shown again.
            if (!AccountHelper.ChangePassword(userManager, User.Identity.Name, cpmodel.OldPassword, cpmodel.NewPassword, ModelState))
            {
                return View(cpmodel);
            }
            SetNotification("Your password was changed.", NotificationEnumeration.Success);
            return RedirectToAction("Index");
        }

        /// <summary>
        /// The profile form of the signed-in user (uname is not used: one edits only oneself).
        /// </summary>
        [Authorize]
        public ActionResult UpdateProfile(string uname)
        {
            USER user = userManager.GetUserByEmail(User.Identity.Name);
            if (user == null)
            {
                return RedirectToAction("LogIn");
            }
            return View(new UpdateModel { fullName = user.FULLNAME, birthday = user.BIRTHDAY, workPlace = user.WORKPLACE, phoneNumber = user.PHONE });
        }

        [Authorize]
        [HttpPost]
        public ActionResult UpdateProfile(UpdateModel umodel)
        {
            // Unlike ChangePass, an unknown user here returns false without adding an error, so
            // the form comes back with no message.
            if (!AccountHelper.UpdateProfile(userManager, User.Identity.Name, umodel.fullName, umodel.birthday, umodel.workPlace, umodel.phoneNumber, ModelState))
            {
                return View(umodel);
            }
            SetNotification("Your profile was updated.", NotificationEnumeration.Success);
            return RedirectToAction("Index");
        }

        /// <summary>
        /// A readable random password: four consonant-vowel pairs and two digits.
        /// </summary>
        public static string FriendlyPassword()
        {
            const string consonants = "bcdfghjkmnprstvz";
            const string vowels = "aeiou";
            var bytes = new byte[10];
            using (var random = new RNGCryptoServiceProvider())
            {
                random.GetBytes(bytes);
            }
            var password = new StringBuilder();
            for (int i = 0; i < 8; i++)
            {
                // Even positions get a consonant and odd positions a vowel; for example, bytes 200
                // and 13 give consonants[200 % 16 = 8] = 'm' and vowels[13 % 5 = 3] = 'o'.
                password.Append(i % 2 == 0 ? consonants[bytes[i] % consonants.Length] : vowels[bytes[i] % vowels.Length]);
            }
            // Bytes 8 and 9 give one digit each through % 10 (255 gives 5), so the result is
            // always 10 characters long.
            password.Append(bytes[8] % 10).Append(bytes[9] % 10);
            return password.ToString();
        }
    }
}
