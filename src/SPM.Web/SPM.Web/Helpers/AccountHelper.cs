using System;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.Entities;
using SPM.Entities.Utils;
using SPM.Web.Areas.Student.Models;

namespace SPM.Web.Helpers
{
    /// <summary>
    /// The account work that the UserController of every area shares: changing the password,
    /// storing the profile and filling a user's detail model.
    /// </summary>
    public static class AccountHelper
    {
        /// <summary>
        /// Stores the new password's salted hash when the form is valid and the old password matches
        /// the user's; otherwise adds the error to the form and answers false.
        /// </summary>
        public static bool ChangePassword(IUserManagement userManager, string email, string oldPassword, string newPassword, ModelStateDictionary modelState)
        {
            // An invalid form returns before the store is read, and the attribute errors are
            // already in modelState.
            if (!modelState.IsValid)
            {
                return false;
            }
            USER user = userManager.GetUserByEmail(email);
            // A missing user and a wrong old password both report against the OldPassword field.
            if (user == null || !HashHelper.VerifyPassword(oldPassword, user.PASSWORD))
            {
                modelState.AddModelError("OldPassword", "The old password is wrong.");
                return false;
            }
            user.PASSWORD = HashHelper.HashPassword(newPassword);
            userManager.UpdateUser(user);
            return true;
        }

        /// <summary>
        /// Stores full name, birthday, workplace and phone of the user when the form is valid.
        /// </summary>
        public static bool UpdateProfile(IUserManagement userManager, string email, string fullName, DateTime? birthday, string workPlace, string phoneNumber, ModelStateDictionary modelState)
        {
            USER user = userManager.GetUserByEmail(email);
            // Either failure returns false without adding an error, so the view shows only the
            // attribute errors.
            if (!modelState.IsValid || user == null)
            {
                return false;
            }
            // All four fields are overwritten, so an empty workplace or birthday clears the stored
            // value.
            user.FULLNAME = fullName;
            user.BIRTHDAY = birthday;
            user.WORKPLACE = workPlace;
            user.PHONE = phoneNumber;
            userManager.UpdateUser(user);
            return true;
        }

        /// <summary>
        /// The detail model of a user whose role, department and program are loaded.
        /// </summary>
        public static T ToDetail<T>(USER user) where T : UserDetailModel, new()
        {
            // A missing birthday becomes DateTime.MinValue, so views must test for it. A null
            // role, department or program gives a null name instead of throwing.
            return new T
            {
                userId = user.USER_ID,
                fullName = user.FULLNAME,
                birthday = user.BIRTHDAY ?? DateTime.MinValue,
                workPlace = user.WORKPLACE,
                email = user.EMAIL,
                phoneNumber = user.PHONE,
                role = user.ROLE == null ? null : user.ROLE.ROLE_NAME,
                dept = user.DEPARTMENT == null ? null : user.DEPARTMENT.DEPARTMENT_NAME,
                program = user.PROGRAM == null ? null : user.PROGRAM.PROGRAM_NAME
            };
        }
    }
}
