/*
 * Serves the admin area's pages for the signed-in Admin's own password and profile, and for
 * managing users: listing and searching, detail views, create, edit, delete and bulk import from
 * an Excel sheet. Every action works through one data context made in the constructor, which the
 * user and project managers and the lookup cache all share. When a form fails validation, the
 * action fills the ViewBag lists again and shows the same view with the posted model; on success
 * it sets a notification and redirects. The import reads the sheet, copies its e-mail, phone and
 * password columns into a, b and c with their count in n, then checks and adds the rows one by one
 * in sheet order, so those fields must be filled before ImportOne runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using SPM.DAOs.IManager;
using SPM.DAOs.Manager;
using SPM.Entities;
using SPM.Entities.Caching;
using SPM.Entities.Utils;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.Admin.Models.Import_Export_Data;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Controllers;
using SPM.Web.Helpers;

namespace SPM.Web.Areas.Admin.Controllers
{
    /// <summary>
    /// The Admin's own account pages, and the users: list, search, detail, create, edit,
    /// delete and import from an Excel sheet.
    /// </summary>
    [AdminOnly]
    public class UserController : BaseController
    {
        private const string EmailPattern = @"^[^@\s]+@[^@\s]+\.[^@\s]+$";
        /// <summary>
        /// An optional leading plus followed only by 8 to 15 digits, so "+84912345678" passes while
        /// "0912 345 678" fails on its spaces.
        /// </summary>
        private const string PhonePattern = @"^\+?[0-9]{8,15}$";

        /// <summary>
        /// The one data context of this controller; userManager, proManager and every LookupCache
        /// call below are given it, so they all read and write through the same context.
        /// </summary>
        private SPMDataClassDataContext ctx;
        private IUserManagement userManager;
        private IProjectManagement proManager;
        /// <summary>
        /// Index2 shows this model as constructed; SearchingUser shows the posted search model in
        /// its place.
        /// </summary>
        private SearchListUserModel viewModel;
        // The e-mails, phones and passwords of the rows of the sheet being imported, and their count.
        private string[] a;
        private string[] b;
        private string[] c;
        private int n;

        public UserController()
        {
            ctx = new SPMDataClassDataContext();
            userManager = new UserManagement(ctx);
            proManager = new ProjectManagement(ctx);
            viewModel = new SearchListUserModel();
        }

        public ActionResult ChangePass()
        {
            return View(new ChangePasswordModel());
        }

        [HttpPost]
        public ActionResult ChangePass(ChangePasswordModel cpmodel)
        {
            // AccountHelper is given the ModelState, so when it returns false, the errors it added
            // show on the redisplayed form. The signed-in name identifies the account, as it does
            // in UpdateProfile's GetUserByEmail lookup.
            if (!AccountHelper.ChangePassword(userManager, User.Identity.Name, cpmodel.OldPassword, cpmodel.NewPassword, ModelState))
            {
                return View(cpmodel);
            }
            SetNotification("Your password was changed.", NotificationEnumeration.Success);
            return RedirectToAction("Index", "Home");
        }

        /// <summary>
        /// The profile form of the signed-in Admin (uname is not used: one edits only oneself).
        /// </summary>
        public ActionResult UpdateProfile(string uname)
        {
            // The signed-in name is looked up as an e-mail, and the form starts with that user's
            // current name, birthday, workplace and phone.
            USER user = userManager.GetUserByEmail(User.Identity.Name);
            return View(new UpdateModel { fullName = user.FULLNAME, birthday = user.BIRTHDAY, workPlace = user.WORKPLACE, phoneNumber = user.PHONE });
        }

        [HttpPost]
        public ActionResult UpdateProfile(UpdateModel umodel)
        {
            if (!AccountHelper.UpdateProfile(userManager, User.Identity.Name, umodel.fullName, umodel.birthday, umodel.workPlace, umodel.phoneNumber, ModelState))
            {
                return View(umodel);
            }
            SetNotification("Your profile was updated.", NotificationEnumeration.Success);
            // The user is fetched again by the signed-in name only to get the id that UserDetail
            // takes.
            return RedirectToAction("UserDetail", new { userId = userManager.GetUserByEmail(User.Identity.Name).USER_ID });
        }

        /// <summary>
        /// One user's detail as a fragment, for other pages to show.
        /// </summary>
        public ActionResult DetailInforUser(int id)
        {
            USER user = userManager.GetUserDetail(id);
            if (user == null)
            {
                // The fragment answers with a 404 status, where UserDetail and Detail redirect to
                // the NotFound page.
                return HttpNotFound();
            }
            return PartialView("_UserDetail", AccountHelper.ToDetail<_UserDetailModel>(user));
        }

        /// <summary>
        /// One user's detail.
        /// </summary>
        public ActionResult UserDetail(int userId)
        {
            USER user = userManager.GetUserDetail(userId);
            if (user == null)
            {
                return RedirectToAction("NotFound", "General");
            }
            return View("UserDetail", AccountHelper.ToDetail<_UserDetailModel>(user));
        }

        /// <summary>
        /// The users page: the search form and the table of users.
        /// </summary>
        public ActionResult Index2()
        {
            // Fills ViewBag.Roles and ViewBag.Programs, which the search form's drop-downs read.
            FillSearchLists();
            return View("Index2", viewModel);
        }

        /// <summary>
        /// The table of all the users.
        /// </summary>
        public ActionResult List()
        {
            // All four filters are null here; SearchingUser passes the same method the values from
            // its form.
            return PartialView("List", ToRows(userManager.SearchUsers(null, null, null, null)));
        }

        /// <summary>
        /// The users page with the users found by name, e-mail, role and program.
        /// </summary>
        public ActionResult SearchingUser(SearchListUserModel slum)
        {
            // The role and program fields arrive as text, and ParseId turns an empty or
            // non-numeric choice into null for that filter. The posted model comes back with its
            // list filled, so the form keeps what was typed.
            slum.list = ToRows(userManager.SearchUsers(slum.searchNameUser, slum.searchEmail, ParseId(slum.searchRoleUser), ParseId(slum.SearchProgram)));
            FillSearchLists();
            return View("Index2", slum);
        }

        /// <summary>
        /// One user's detail, with the links to edit and delete.
        /// </summary>
        public ActionResult Detail(int id)
        {
            USER user = userManager.GetUserDetail(id);
            if (user == null)
            {
                return RedirectToAction("NotFound", "General");
            }
            return View(AccountHelper.ToDetail<_UserDetailModel>(user));
        }

        public ActionResult Create()
        {
            FillUserLists();
            // The form opens with 1 January 2000 in the birthday field.
            return View(new AddUserModel { birthday = new DateTime(2000, 1, 1) });
        }

        [HttpPost]
        public ActionResult Create(AddUserModel user)
        {
            if (!string.IsNullOrEmpty(user.email) && userManager.GetUserByEmail(user.email.Trim()) != null)
            {
                ModelState.AddModelError("email", "This e-mail is already used by another user.");
            }
            // The role list posts an id as text. An empty or non-numeric value leaves roleId null
            // and adds an error, so roleId.Value below is reached only with a number.
            int? roleId = ParseId(user.roleName);
            if (roleId == null)
            {
                ModelState.AddModelError("roleName", "Choose the role.");
            }
            // IsValid also holds the errors from model binding. On failure the drop-downs must be
            // filled again, because ViewBag does not carry over from the GET.
            if (!ModelState.IsValid)
            {
                FillUserLists();
                return View(user);
            }
            var row = new USER
            {
                FULLNAME = user.fullName,
                BIRTHDAY = user.birthday,
                WORKPLACE = user.workPlace,
                EMAIL = user.email.Trim(),
                PHONE = user.phoneNumber,
                PASSWORD = HashHelper.HashPassword(user.password),
                ROLE_ID = roleId.Value,
                DEPARTMENT_ID = ParseId(user.departmentName),
                PROGRAM_ID = ParseId(user.programName),
                PARENT = ParseId(user.parent)
            };
            userManager.AddUser(row);
            SetNotification("The user " + row.EMAIL + " was added.", NotificationEnumeration.Success);
            return RedirectToAction("Index2");
        }

        public ActionResult Edit(int id)
        {
            USER user = userManager.GetUserById(id);
            if (user == null)
            {
                return RedirectToAction("NotFound", "General");
            }
            FillUserLists();
            return View(new EditUserModel
            {
                uId = user.USER_ID,
                fullName = user.FULLNAME,
                birthday = user.BIRTHDAY.HasValue ? user.BIRTHDAY.Value.ToString("yyyy-MM-dd") : "",
                workPlace = user.WORKPLACE,
                phoneNumber = user.PHONE,
                roleName = user.ROLE_ID.ToString(),
                departmentName = user.DEPARTMENT_ID.ToString(),
                programName = user.PROGRAM_ID.ToString()
            });
        }

        [HttpPost]
        public ActionResult Edit(EditUserModel userModel)
        {
            USER user = userManager.GetUserById(userModel.uId);
            if (user == null)
            {
                return RedirectToAction("NotFound", "General");
            }
            // birthday stays MinValue when the field is empty; it is used only when the field has
            // text that parsed.
            DateTime birthday = DateTime.MinValue;
            // An empty field is allowed and clears the birthday. Only non-empty text that
            // DateTime.TryParse rejects is an error, e.g. "2001-13-40".
            if (!string.IsNullOrEmpty(userModel.birthday) && !DateTime.TryParse(userModel.birthday, out birthday))
            {
                ModelState.AddModelError("birthday", "Write the birthday as yyyy-mm-dd.");
            }
            int? roleId = ParseId(userModel.roleName);
            if (roleId == null)
            {
                ModelState.AddModelError("roleName", "Choose the role.");
            }
            if (!ModelState.IsValid)
            {
                FillUserLists();
                return View(userModel);
            }
            // Only name, birthday, workplace, phone, role, department and program are written; the
            // loaded row's e-mail, password and lead stay as they were.
            user.FULLNAME = userModel.fullName;
            user.BIRTHDAY = string.IsNullOrEmpty(userModel.birthday) ? (DateTime?)null : birthday;
            user.WORKPLACE = userModel.workPlace;
            user.PHONE = userModel.phoneNumber;
            user.ROLE_ID = roleId.Value;
            user.DEPARTMENT_ID = ParseId(userModel.departmentName);
            user.PROGRAM_ID = ParseId(userModel.programName);
            userManager.UpdateUser(user);
            SetNotification("The user " + user.EMAIL + " was saved.", NotificationEnumeration.Success);
            return RedirectToAction("Detail", new { id = user.USER_ID });
        }

        /// <summary>
        /// Asks to confirm the deletion of the user.
        /// </summary>
        public ActionResult Delete(int? id)
        {
            // The GET takes a nullable id, so a request without one reaches NotFound. The POST
            // overload below takes int, and the two differ only in the id's type.
            USER user = id.HasValue ? userManager.GetUserById(id.Value) : null;
            if (user == null)
            {
                return RedirectToAction("NotFound", "General");
            }
            return View(new DeleteUserModel { id = user.USER_ID, fullName = user.FULLNAME + " (" + user.EMAIL + ")" });
        }

        /// <summary>
        /// Deletes the user, unless a project still refers to them.
        /// </summary>
        [HttpPost]
        public ActionResult Delete(int id)
        {
            USER user = userManager.GetUserById(id);
            if (user == null)
            {
                return RedirectToAction("NotFound", "General");
            }
            // This check runs before deleting, so a user that projects still refer to is kept, and
            // the error notice leads to the CantDelete page instead of the list.
            if (userManager.IsUserTiedToProjects(id))
            {
                SetNotification("The user " + user.EMAIL + " is still tied to projects (as owner, team member, mentor, commenter or reporter), so it was not deleted.",
                    NotificationEnumeration.Error, false);
                return RedirectToAction("CantDelete", "General");
            }
            userManager.DeleteUser(id);
            SetNotification("The user " + user.EMAIL + " was deleted.", NotificationEnumeration.Success);
            return RedirectToAction("Index2");
        }

        /// <summary>
        /// True when a user already has this e-mail (the create form asks it as one types).
        /// </summary>
        public JsonResult CheckDuplicateEmail(string email)
        {
            // An empty e-mail reports false. Any other is trimmed and looked up as in Create, and
            // the bool goes back as JSON, also to GET requests.
            bool used = !string.IsNullOrEmpty(email) && userManager.GetUserByEmail(email.Trim()) != null;
            return Json(used, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// The import page: the upload form.
        /// </summary>
        public ActionResult Import()
        {
            return View(new List<ImportRow>());
        }

        /// <summary>
        /// Reads the sheet of users (columns as ImportRow.Columns names, the first row holds the
        /// titles), adds each good row and lists every row with what is wrong with it.
        /// </summary>
        [HttpPost]
        public ActionResult Import(HttpPostedFileBase excelFile)
        {
            // The extension is read only when a file came, and it is lower-cased so "Users.XLSX"
            // passes the check below.
            string extension = excelFile == null ? "" : Path.GetExtension(excelFile.FileName).ToLowerInvariant();
            if (excelFile == null || excelFile.ContentLength == 0 || (extension != ".xls" && extension != ".xlsx"))
            {
                ModelState.AddModelError("excelFile", "Choose an Excel file (.xls or .xlsx).");
                return View(new List<ImportRow>());
            }
            List<string[]> sheet;
            try
            {
                // ExcelReader drops the title row, and rows whose cells are all "" are dropped
                // here, so the row numbers in the result count only filled data rows.
                sheet = ExcelReader.ReadRows(excelFile.InputStream).Where(r => r.Any(cell => cell != "")).ToList();
            }
            catch (Exception)
            {
                // Any failure while reading, whatever its type, becomes one error on the upload
                // field.
                ModelState.AddModelError("excelFile", "This file is not an Excel sheet that can be read.");
                return View(new List<ImportRow>());
            }
            // a, b and c take the E-mail, Phone and Password cells (indexes 3, 4 and 8 of
            // ImportRow.Columns). They must be set before the loop, since ImportOne and the check
            // methods read them by row index.
            n = sheet.Count;
            a = sheet.Select(r => Cell(r, 3)).ToArray();
            b = sheet.Select(r => Cell(r, 4)).ToArray();
            c = sheet.Select(r => Cell(r, 8)).ToArray();
            var rows = new List<ImportRow>();
            for (int i = 0; i < n; i++)
            {
                // Rows are handled in order, and each good row is added to the database at once. A
                // repeated e-mail on a later row is caught by the sheet check whether or not the
                // earlier row was added.
                rows.Add(ImportOne(sheet[i], i));
            }
            int added = rows.Count(r => r.problem == null);
            // Example: 5 rows with 2 rejected gives "3 of 5 users were added." as a warning. An
            // empty sheet gives "0 of 0" as a success, since added equals n.
            SetNotification(added + " of " + n + " users were added.", added == n ? NotificationEnumeration.Success : NotificationEnumeration.Warning, false);
            return View(rows);
        }

        /// <summary>
        /// 1 when the e-mail of row n is already on an earlier row of the sheet, else 0.
        /// </summary>
        public int checkDupEmailFromXLS(string[] a, int n)
        {
            for (int i = 0; i < n; i++)
            {
                if (string.Equals(a[i], a[n], StringComparison.OrdinalIgnoreCase))
                {
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// 1 when the e-mail of row n is not an e-mail address, else 0.
        /// </summary>
        public int checkFormatEmailFromXLS(string[] a, int n)
        {
            // A null cell is tested as "", which never matches, so it counts as a bad address.
            return Regex.IsMatch(a[n] ?? "", EmailPattern) ? 0 : 1;
        }

        /// <summary>
        /// 1 when the phone of row n is not 8 to 15 digits, else 0.
        /// </summary>
        public int checkPhoneNumber(string[] b, int n)
        {
            // The cell must be digits only, optionally after a plus; dashes, spaces or brackets
            // make it fail.
            return Regex.IsMatch(b[n] ?? "", PhonePattern) ? 0 : 1;
        }

        /// <summary>
        /// 1 when the password of row n is shorter than 6 characters, else 0.
        /// </summary>
        public int checklenghofPass(string[] c, int n)
        {
            // A missing cell counts as length 0: a row of only 8 cells has password "" and returns
            // 1.
            return (c[n] ?? "").Length < 6 ? 1 : 0;
        }

        /// <summary>
        /// 1 when a user in the database already has the e-mail of row n, else 0.
        /// </summary>
        public int checkDupEmailFormData(string[] a, int n)
        {
            // The e-mail is passed as read, already trimmed by ExcelReader. ImportOne calls this
            // only after the format and sheet checks have passed.
            return userManager.GetUserByEmail(a[n]) != null ? 1 : 0;
        }

        /// <summary>
        /// Checks row i of the sheet and adds its user when nothing is wrong.
        /// </summary>
        private ImportRow ImportOne(string[] cells, int i)
        {
            var problems = new List<string>();
            DateTime birthday;
            // The birthday goes through DateTime.TryParse, and text that does not parse gives null
            // without being listed as a problem.
            var user = new UserInfor
            {
                fullName = Cell(cells, 0),
                birthDay = DateTime.TryParse(Cell(cells, 1), out birthday) ? birthday : (DateTime?)null,
                workPlace = Cell(cells, 2),
                email = a[i],
                phoneNumber = b[i],
                roleId = FindId(Cell(cells, 5), LookupCache.GetRoles(ctx).ToDictionary(r => r.ROLE_ID, r => r.ROLE_NAME)),
                departmentId = FindId(Cell(cells, 6), LookupCache.GetDepartments(ctx).ToDictionary(d => d.DEPARTMENT_ID, d => d.DEPARTMENT_NAME)),
                programId = FindId(Cell(cells, 7), LookupCache.GetPrograms(ctx).ToDictionary(p => p.PROGRAM_ID, p => p.PROGRAM_NAME)),
                passWord = c[i]
            };
            if (user.fullName == "")
            {
                problems.Add("no full name");
            }
            // The e-mail checks form one chain, so a row shows only the first that fails: format,
            // then a repeat in the sheet, then a user in the database.
            if (checkFormatEmailFromXLS(a, i) == 1)
            {
                problems.Add("not an e-mail address");
            }
            else if (checkDupEmailFromXLS(a, i) == 1)
            {
                problems.Add("e-mail repeated in the sheet");
            }
            else if (checkDupEmailFormData(a, i) == 1)
            {
                problems.Add("e-mail already used by a user");
            }
            if (checkPhoneNumber(b, i) == 1)
            {
                problems.Add("phone is not 8 to 15 digits");
            }
            if (checklenghofPass(c, i) == 1)
            {
                problems.Add("password shorter than 6 characters");
            }
            if (user.roleId == 0)
            {
                problems.Add("unknown role");
            }
            if (user.departmentId == 0)
            {
                problems.Add("unknown department");
            }
            if (user.programId == 0)
            {
                problems.Add("unknown program");
            }
            if (problems.Count == 0)
            {
                // The user is added only when no check failed, and the value AddUser returns is
                // kept as the id on the row's UserInfor.
                user.userID = userManager.AddUser(new USER
                {
                    FULLNAME = user.fullName,
                    BIRTHDAY = user.birthDay,
                    WORKPLACE = user.workPlace,
                    EMAIL = user.email,
                    PHONE = user.phoneNumber,
                    PASSWORD = HashHelper.HashPassword(user.passWord),
                    ROLE_ID = user.roleId,
                    DEPARTMENT_ID = user.departmentId,
                    PROGRAM_ID = user.programId
                });
            }
            // number is the 1-based position among the filled data rows, so the first row after
            // the titles is 1. The problems are joined with "; ".
            return new ImportRow { number = i + 1, cells = cells, user = user, problem = problems.Count == 0 ? null : string.Join("; ", problems) };
        }

        /// <summary>
        /// The cell's text, or "" past the end of the row.
        /// </summary>
        private static string Cell(string[] row, int index)
        {
            // Rows can be shorter than the column list; for example, a row of 8 cells asked for
            // index 8 gives "".
            return index < row.Length ? row[index] : "";
        }

        /// <summary>
        /// The id that the text names, by number or by name; 0 when none.
        /// </summary>
        private static int FindId(string text, Dictionary<int, string> names)
        {
            // A cell matches an entry when it equals the id's digits or, ignoring case, its name.
            // With no match, FirstOrDefault yields 0, which ImportOne reports as unknown.
            return names.Where(x => x.Key.ToString() == text || string.Equals(x.Value, text, StringComparison.OrdinalIgnoreCase))
                .Select(x => x.Key).FirstOrDefault();
        }

        private static int? ParseId(string value)
        {
            int id;
            // Text that is null, empty or not an integer yields null, which the callers store or
            // pass on as "nothing chosen".
            return int.TryParse(value, out id) ? id : (int?)null;
        }

        private static List<SelectUserModel> ToRows(List<USER> users)
        {
            // A user's role, department or program may be null; its name then stays null in the
            // row.
            return users.Select(u => new SelectUserModel
            {
                uId = u.USER_ID,
                fullName = u.FULLNAME,
                birthday = u.BIRTHDAY,
                workPlace = u.WORKPLACE,
                email = u.EMAIL,
                phoneNumber = u.PHONE,
                roleName = u.ROLE == null ? null : u.ROLE.ROLE_NAME,
                departmentName = u.DEPARTMENT == null ? null : u.DEPARTMENT.DEPARTMENT_NAME,
                programName = u.PROGRAM == null ? null : u.PROGRAM.PROGRAM_NAME,
                roleClass = u.ROLE
            }).ToList();
        }

        /// <summary>
        /// The role and program lists of the search form.
        /// </summary>
        private void FillSearchLists()
        {
            ViewBag.Roles = new SelectList(LookupCache.GetRoles(ctx), "ROLE_ID", "ROLE_NAME");
            ViewBag.Programs = new SelectList(LookupCache.GetPrograms(ctx), "PROGRAM_ID", "PROGRAM_NAME");
        }

        /// <summary>
        /// The role, department, program and lead lists of the create and edit forms; a lead
        /// is a Manager or a Faculty member.
        /// </summary>
        private void FillUserLists()
        {
            FillSearchLists();
            ViewBag.Departments = new SelectList(LookupCache.GetDepartments(ctx), "DEPARTMENT_ID", "DEPARTMENT_NAME");
            // Leads are the results of two role searches put together, each shown as "Full name
            // (Role name)" with USER_ID as the value.
            ViewBag.Leads = new SelectList(userManager.SearchUsers(null, null, 2, null).Concat(userManager.SearchUsers(null, null, 3, null))
                .Select(u => new { u.USER_ID, name = u.FULLNAME + " (" + u.ROLE.ROLE_NAME + ")" }), "USER_ID", "name");
        }
    }
}
