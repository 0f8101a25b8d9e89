using System;
using System.Linq;
using System.Security.Cryptography;
using LinqToDB;
using SPM.Entities;
using SPM.Entities.Utils;

namespace SPM.Web.Tests.Helpers
{
    /// <summary>
    /// Rows that the tests insert into the test database; each name is new, so that tests
    /// don't see each other's rows.
    /// </summary>
    public static class TestData
    {
        /// <summary>
        /// Role ids the tests pass as ROLE_ID.
        /// </summary>
        public const int Admin = 1, Manager = 2, Faculty = 3, Student = 4;

        public static string NewEmail(string prefix)
        {
            // Ten Guid characters make a new address on every call, such as "u" + 10 characters +
            // "@test.local".
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10) + "@test.local";
        }

        /// <summary>
        /// Inserts a user of the role with the password and answers it with its id.
        /// </summary>
        public static USER AddUser(int roleId, string password = "secret123", int departmentId = 1)
        {
            using (var ctx = new SPMDataClassDataContext())
            {
                var user = new USER
                {
                    FULLNAME = "Test User " + roleId,
                    EMAIL = NewEmail("u"),
                    PHONE = "0912345678",
                    PASSWORD = HashHelper.ComputeHash(password, new SHA256Managed()),
                    ROLE_ID = roleId,
                    DEPARTMENT_ID = departmentId,
                    PROGRAM_ID = 1,
                    BIRTHDAY = new DateTime(2000, 1, 1)
                };
                // The identity from the insert is set on the object returned; the row is not
                // reloaded.
                user.USER_ID = ctx.InsertWithInt32Identity(user);
                return user;
            }
        }
    }
}
