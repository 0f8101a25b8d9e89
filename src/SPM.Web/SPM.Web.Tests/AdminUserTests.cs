/*
 * Tests the Admin area's user management: creating, editing, deleting, searching and showing
 * users, and importing them from an uploaded Excel sheet. Each action goes through a fresh
 * controller signed in as one Admin, who is added once for the class. Results are checked both on
 * the returned view or redirect and on USER rows read back through new data contexts. The import
 * test builds a minimal .xlsx in memory with Sheet, posts it as a file and expects a problem text
 * for each bad row and only the good row stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Web.Mvc;
using LinqToDB;
using SPM.Entities;
using SPM.Entities.Utils;
using SPM.Web.Areas.Admin.Controllers;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.Admin.Models.Import_Export_Data;
using SPM.Web.Tests.Helpers;
using Xunit;

namespace SPM.Web.Tests
{
    /// <summary>
    /// The Admin's users: create, edit, delete, search, detail and import from Excel.
    /// </summary>
    public class AdminUserTests
    {
        /// <summary>
        /// Static, so one Admin user is added when the class is first used, and every test here
        /// signs in as that user.
        /// </summary>
        private static readonly string adminEmail = TestData.AddUser(TestData.Admin).EMAIL;

        /// <summary>
        /// A new controller for each request, as MVC makes one, signed in as an Admin.
        /// </summary>
        private static UserController_Accessor Admin()
        {
            var controller = new UserController();
            FakeHttpContext.Attach(controller, adminEmail);
            return new UserController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(controller));
        }

        /// <summary>
        /// FirstOrDefault makes a deleted user read as null rather than throw.
        /// </summary>
        private static USER Stored(int id)
        {
            using (var ctx = new SPMDataClassDataContext())
            {
                return ctx.USERs.FirstOrDefault(u => u.USER_ID == id);
            }
        }

        /// <summary>
        /// An .xlsx of one sheet whose cells are inline strings: a title row, then the rows.
        /// </summary>
        private static byte[] Sheet(params string[][] rows)
        {
            const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            const string rels = "http://schemas.openxmlformats.org/package/2006/relationships";
            const string docRels = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            var sheet = new StringBuilder("<worksheet xmlns=\"" + main + "\"><sheetData>");
            // The title row comes first, so the data rows start at sheet row 2; i pairs each row
            // with its position, and row numbers are i + 1.
            foreach (var row in new[] { ImportRow.Columns }.Concat(rows).Select((cells, i) => new { cells, i }))
            {
                sheet.Append("<row r=\"" + (row.i + 1) + "\">");
                for (int j = 0; j < row.cells.Length; j++)
                {
                    // The column letter is 'A' plus the index: for the third cell of the second
                    // row, j = 2 and i = 1, which gives "C2". Only the first 26 columns get
                    // letters this way. Escape turns characters such as < and & into entities, so
                    // the XML stays well-formed.
                    sheet.Append("<c r=\"" + (char)('A' + j) + (row.i + 1) + "\" t=\"inlineStr\"><is><t>" + SecurityElement.Escape(row.cells[j]) + "</t></is></c>");
                }
                sheet.Append("</row>");
            }
            // The fewest parts a reader needs: the content types, the package relation to the
            // workbook, a workbook naming one sheet, and the workbook's relation to that sheet.
            var parts = new Dictionary<string, string>
            {
                { "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>" },
                { "_rels/.rels", "<Relationships xmlns=\"" + rels + "\"><Relationship Id=\"rId1\" Type=\"" + docRels + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                { "xl/workbook.xml", "<workbook xmlns=\"" + main + "\" xmlns:r=\"" + docRels + "\"><sheets><sheet name=\"Users\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + rels + "\"><Relationship Id=\"rId1\" Type=\"" + docRels + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                { "xl/worksheets/sheet1.xml", sheet.Append("</sheetData></worksheet>").ToString() }
            };
            using (var stream = new MemoryStream())
            {
                // The archive is disposed before ToArray because the zip's closing directory is
                // written only then; reading the stream inside this block would give a broken
                // file.
                using (var zip = new ZipArchive(stream, ZipArchiveMode.Create))
                {
                    foreach (var part in parts)
                    {
                        // Disposing the writer flushes the text and closes the entry before the
                        // next one is created, as Create mode allows one open entry at a time.
                        using (var writer = new StreamWriter(zip.CreateEntry(part.Key).Open()))
                        {
                            writer.Write(part.Value);
                        }
                    }
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Role, department and program are passed as id strings, and the test expects them to be
        /// stored as TestData.Faculty, 2 and 2.
        /// </summary>
        private static AddUserModel NewUser(string email)
        {
            return new AddUserModel
            {
                fullName = "Created Faculty", birthday = new DateTime(1980, 1, 2), email = email, phoneNumber = "0911000111",
                roleName = "3", departmentName = "2", programName = "2", password = "pass1234", ConfirmPassword = "pass1234"
            };
        }

        [Fact]
        public void CreateStoresTheUserWithTheHashedPasswordAndRefusesADuplicateEmail()
        {
            string email = TestData.NewEmail("created");

            var done = (RedirectToRouteResult)Admin().Create(NewUser(email));
            Assert.Equal("Index2", done.RouteValues["action"]);
            int id;
            using (var ctx = new SPMDataClassDataContext())
            {
                USER user = ctx.USERs.Single(u => u.EMAIL == email);
                // VerifyPassword accepts the password, yet the stored value differs from the plain
                // SHA-256 digest, which shows that Create stored a salted hash.
                Assert.Equal(new object[] { TestData.Faculty, 2, 2, true }, new object[] { user.ROLE_ID, user.DEPARTMENT_ID, user.PROGRAM_ID, HashHelper.VerifyPassword("pass1234", user.PASSWORD) });
                Assert.NotEqual(HashHelper.ComputeHash("pass1234", new SHA256Managed()), user.PASSWORD);
                id = user.USER_ID;
            }
            Assert.Equal(email, ((_UserDetailModel)((ViewResult)Admin().Detail(id)).Model).email);

            // Posting the same e-mail again must return the form with an error under the email
            // key. CheckDuplicateEmail answers in its JSON data: true for a used address, false
            // for a new one.
            var duplicate = (ViewResult)Admin().Create(NewUser(email));
            Assert.True(duplicate.ViewData.ModelState.ContainsKey("email"));
            Assert.Equal(true, Admin().CheckDuplicateEmail(email).Data);
            Assert.Equal(false, Admin().CheckDuplicateEmail(TestData.NewEmail("free")).Data);
        }

        [Fact]
        public void EditStoresTheChangesAndAnswersABadBirthdayOnTheForm()
        {
            USER user = TestData.AddUser(TestData.Student);
            Assert.Equal(user.FULLNAME, ((EditUserModel)((ViewResult)Admin().Edit(user.USER_ID)).Model).fullName);
            // The birthday is text here: "1999-12-31" must be stored as that date, and role "3"
            // and program "3" as TestData.Faculty and 3.
            var edit = new EditUserModel { uId = user.USER_ID, fullName = "Edited", birthday = "1999-12-31", phoneNumber = "0900000001", roleName = "3", departmentName = "2", programName = "3" };

            Assert.IsType<RedirectToRouteResult>(Admin().Edit(edit));
            USER stored = Stored(user.USER_ID);
            Assert.Equal(new object[] { "Edited", new DateTime(1999, 12, 31), "0900000001", TestData.Faculty, 3 }, new object[] { stored.FULLNAME, stored.BIRTHDAY, stored.PHONE, stored.ROLE_ID, stored.PROGRAM_ID });

            // Month 13 and day 45 can't be parsed, so posting the same model again must return an
            // error under birthday.
            edit.birthday = "1999-13-45";
            var bad = (ViewResult)Admin().Edit(edit);
            Assert.True(bad.ViewData.ModelState.ContainsKey("birthday"));
        }

        [Fact]
        public void DeleteRemovesAFreeUserButNotOneTiedToAProject()
        {
            USER free = TestData.AddUser(TestData.Student);
            USER tied = TestData.AddUser(TestData.Student);
            using (var ctx = new SPMDataClassDataContext())
            {
                // A deadline, and a project owned by the second user, tie that user to a project;
                // InsertWithInt32Identity returns the new deadline's id for the project row.
                int deadline = ctx.InsertWithInt32Identity(new DEADLINE { CODE = "D-users", DEPARTMENT_ID = 1, PROGRAM_ID = 1, END_DATE = new DateTime(2099, 1, 1) });
                ctx.Insert(new PROJECT { PROJECT_NAME = "Tie", TYPE_ID = 1, DEADLINE_ID = deadline, STATUS_ID = 1, USER_ID = tied.USER_ID });
            }
            // The cast to int? picks the overload that shows the confirmation model; the int
            // overload below does the deletion.
            Assert.Equal(free.USER_ID, ((DeleteUserModel)((ViewResult)Admin().Delete((int?)free.USER_ID)).Model).id);

            Assert.Equal("Index2", ((RedirectToRouteResult)Admin().Delete(free.USER_ID)).RouteValues["action"]);
            Assert.Null(Stored(free.USER_ID));

            // A tied user is sent to CantDelete on General, and the row stays.
            var refused = (RedirectToRouteResult)Admin().Delete(tied.USER_ID);
            Assert.Equal("CantDelete", refused.RouteValues["action"]);
            Assert.Equal("General", refused.RouteValues["controller"]);
            Assert.NotNull(Stored(tied.USER_ID));
        }

        [Fact]
        public void SearchFindsUsersByNameRoleAndProgram()
        {
            USER user = TestData.AddUser(TestData.Student);
            // A Guid in the name keeps other users in the shared database from matching the
            // search.
            string name = "Searched " + Guid.NewGuid().ToString("N");
            using (var ctx = new SPMDataClassDataContext())
            {
                ctx.USERs.Where(u => u.USER_ID == user.USER_ID).Set(u => u.FULLNAME, name).Update();
            }

            // Name, role "4" and program "1" together must find exactly this user, listed under
            // the role name Student; the same name with role "3" must find nobody.
            var found = (SearchListUserModel)((ViewResult)Admin().SearchingUser(new SearchListUserModel { searchNameUser = name, searchRoleUser = "4", SearchProgram = "1" })).Model;
            Assert.Equal(new[] { user.EMAIL }, found.list.Select(u => u.email));
            Assert.Equal("Student", found.list[0].roleName);

            var otherRole = (SearchListUserModel)((ViewResult)Admin().SearchingUser(new SearchListUserModel { searchNameUser = name, searchRoleUser = "3" })).Model;
            Assert.Empty(otherRole.list);
            Assert.Contains(((List<SelectUserModel>)((PartialViewResult)Admin().List()).Model), u => u.uId == user.USER_ID);
        }

        [Fact]
        public void ImportAddsTheGoodRowsAndListsWhatIsWrongWithTheOthers()
        {
            string good = TestData.NewEmail("imp");
            string taken = TestData.AddUser(TestData.Student).EMAIL;
            // Row one is valid. Row two has a bad e-mail, phone and password. Row three repeats
            // row one's e-mail. Row four uses a taken e-mail and an unknown role. A row's problems
            // share one text, so each expected phrase is checked on its own.
            byte[] sheet = Sheet(
                new[] { "Imported One", "2001-02-03", "Lab", good, "0911222333", "Student", "1", "1", "pass1234" },
                new[] { "Imported Bad", "", "", "not-an-email", "12", "Student", "1", "1", "abc" },
                new[] { "Imported Twice", "", "", good, "0911222333", "Faculty", "1", "1", "pass1234" },
                new[] { "Imported Taken", "", "", taken, "0911222333", "Nobody", "1", "1", "pass1234" });

            // The view's model is the list of rows in sheet order, and the accepted row's problem
            // is null.
            var rows = (List<ImportRow>)((ViewResult)Admin().Import(new FakePostedFile("users.xlsx", sheet))).Model;

            Assert.Null(rows[0].problem);
            Assert.Contains("not an e-mail", rows[1].problem);
            Assert.Contains("phone", rows[1].problem);
            Assert.Contains("password", rows[1].problem);
            Assert.Contains("repeated in the sheet", rows[2].problem);
            Assert.Contains("already used", rows[3].problem);
            Assert.Contains("unknown role", rows[3].problem);
            using (var ctx = new SPMDataClassDataContext())
            {
                // Single also proves that the third row, which has the same e-mail, wasn't stored;
                // the added user has the role Student and a salted hash of the sheet's password.
                USER added = ctx.USERs.Single(u => u.EMAIL == good);
                Assert.Equal(new object[] { "Imported One", TestData.Student, true }, new object[] { added.FULLNAME, added.ROLE_ID, HashHelper.VerifyPassword("pass1234", added.PASSWORD) });
                Assert.NotEqual(HashHelper.ComputeHash("pass1234", new SHA256Managed()), added.PASSWORD);
                Assert.False(ctx.USERs.Any(u => u.FULLNAME == "Imported Bad"));
            }

            // No file, and bytes that aren't a zip package, must both come back as an invalid form
            // rather than throw.
            Assert.False(((ViewResult)Admin().Import(null)).ViewData.ModelState.IsValid);
            Assert.False(((ViewResult)Admin().Import(new FakePostedFile("users.xlsx", Encoding.UTF8.GetBytes("not a sheet")))).ViewData.ModelState.IsValid);
        }
    }
}
