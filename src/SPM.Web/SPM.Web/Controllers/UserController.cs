using System;
using System.Linq;
using System.Security.Cryptography;
using System.Web.Mvc;
using System.Web.Security;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Models;

namespace SPM.Web.Controllers
{
    /// <summary>
    /// Logging in and out, and the account pages of any signed-in user.
    /// </summary>
    public class UserController : BaseController
    {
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
            USER user = User.Identity.IsAuthenticated ? userManager.GetUserByEmail(User.Identity.Name) : null;
            if (user == null)
            {
                return RedirectToAction("LogIn");
            }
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
            if (user == null || user.PASSWORD != ComputeHash(logInModel.pass, new SHA256Managed()))
            {
                ModelState.AddModelError("", "The e-mail or the password is wrong.");
                return View(logInModel);
            }
            Response.Cookies.Add(FormsAuthentication.GetAuthCookie(user.EMAIL, false));
            if (!string.IsNullOrEmpty(returnUrl) && returnUrl.StartsWith("/") && !returnUrl.StartsWith("//"))
            {
                return Redirect(returnUrl);
            }
            return RedirectToAction("Index", "Home", new { area = user.ROLE.ROLE_NAME });
        }
    }
}
