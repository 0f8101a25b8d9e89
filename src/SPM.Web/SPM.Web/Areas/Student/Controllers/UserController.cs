/*
 * Serves the signed-in student's own profile, password and profile-edit pages, plus one user's
 * detail page. The constructor builds both DAOs on one shared data context. Index finds the user
 * by the identity name and forwards the id to UserDetail. UserDetail maps the row into the Student
 * detail model, or redirects to the Admin area's NotFound page. The POST actions hand the form and
 * ModelState to AccountHelper. On false they show the form again with its errors; on success they
 * store a notification and redirect to Index.
 */
using System;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Controllers;
using SPM.Web.Helpers;

namespace SPM.Web.Areas.Student.Controllers
{
    /// <summary>
    /// The student's account pages: profile, change password, update profile, and one user's detail.
    /// </summary>
    [StudentOnly]
    public class UserController : BaseController
    {
        /// <summary>
        /// This single context is shared by both DAOs built in the constructor.
        /// </summary>
        private SPMDataClassDataContext ctx;
        private IUserManagement userManager;
        private IProjectManagement proManager;

        public UserController()
        {
            ctx = new SPMDataClassDataContext();
            userManager = new UserManagement(ctx);
            proManager = new ProjectManagement(ctx);
        }

        /// <summary>
        /// The profile of the signed-in user.
        /// </summary>
        public ActionResult Index()
        {
            USER user = userManager.GetUserByEmail(User.Identity.Name);
            // When no user matches the identity name, 0 is passed on. UserDetail redirects if
            // GetUserDetail(0) returns null.
            return UserDetail(user == null ? 0 : user.USER_ID);
        }

        public ActionResult ChangePass()
        {
            return View(new SPM.Web.Areas.Student.Models.ChangePasswordModel());
        }

        [HttpPost]
        public ActionResult ChangePass(SPM.Web.Areas.Student.Models.ChangePasswordModel cpmodel)
        {
            // AccountHelper reports its failures into ModelState, so returning the same model
            // shows them on the form.
            if (!AccountHelper.ChangePassword(userManager, User.Identity.Name, cpmodel.OldPassword, cpmodel.NewPassword, ModelState))
            {
                return View(cpmodel);
            }
            // The message is kept in TempData, which survives the redirect to Index.
            SetNotification("Your password was changed.", NotificationEnumeration.Success);
            return RedirectToAction("Index");
        }

        /// <summary>
        /// The profile form of the signed-in user (uname is not used: one edits only oneself).
        /// </summary>
        public ActionResult UpdateProfile(string uname)
        {
            USER user = userManager.GetUserByEmail(User.Identity.Name);
            // The fields are copied from the stored row into the Admin area's UpdateModel, the
            // type the POST action binds.
            return View(new SPM.Web.Areas.Admin.Models.UpdateModel { fullName = user.FULLNAME, birthday = user.BIRTHDAY, workPlace = user.WORKPLACE, phoneNumber = user.PHONE });
        }

        [HttpPost]
        public ActionResult UpdateProfile(SPM.Web.Areas.Admin.Models.UpdateModel umodel)
        {
            // The row changed is chosen by the identity name, never by posted data.
            if (!AccountHelper.UpdateProfile(userManager, User.Identity.Name, umodel.fullName, umodel.birthday, umodel.workPlace, umodel.phoneNumber, ModelState))
            {
                return View(umodel);
            }
            SetNotification("Your profile was updated.", NotificationEnumeration.Success);
            return RedirectToAction("Index");
        }

        /// <summary>
        /// One user's detail.
        /// </summary>
        public ActionResult UserDetail(int userId)
        {
            USER user = userManager.GetUserDetail(userId);
            if (user == null)
            {
                // A missing user sends the browser to the Admin area's General/NotFound page, not
                // to this area's.
                return RedirectToAction("NotFound", "General", new { area = "Admin" });
            }
            // The view is named explicitly because Index calls this method, and the default name
            // would come from the Index route.
            return View("UserDetail", AccountHelper.ToDetail<SPM.Web.Areas.Student.Models.UserDetailModel>(user));
        }
    }
}
