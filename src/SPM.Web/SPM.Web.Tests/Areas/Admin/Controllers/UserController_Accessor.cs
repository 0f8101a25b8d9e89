namespace SPM.Web.Areas.Admin.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SPM.Web.Areas.Admin.Controllers;
    using SPM.Web.Areas.Admin.Models;
    using System.Security.Cryptography;
    using SPM.Web.Areas.CustomAuthorize;
    using System.Data.OleDb;
    using SPM.Web.Areas.Admin.Models.Import_Export_Data;
    using SPM.Entities;
    using SPM.Entities.Caching;
    using System.Linq.Expressions;
    using SPM.DAOs.IManager;
    using SPM.DAOs.Manager;
    using System.Data.SqlClient;
    using System.Web;
    using System.Net.Mail;
    using SPM.Web.Models;
    using SPM.Entities.Utils;
    using System.Web.Mvc;


    /// <summary>
    /// This class is used for testing and contains a Shadow Type for
    /// SPM.Web.Areas.Admin.Controllers.UserController
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Admin.Controllers.UserController")]
    public class UserController_Accessor : SPM.Web.Controllers.BaseController_Accessor
    {
        #region Fields
        /// <summary>
        /// This is a PrivateType used to access members hidden via shadowing
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes static members of the UserController_Accessor class
        /// </summary>
        static UserController_Accessor()
        {
            // The controller type is looked up by assembly display name and full type name when
            // this accessor is first used. If the SPM.Web assembly name, its version or the
            // controller's namespace changes, every member fails with a type-initialization error
            // instead of a compile error.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Controllers.UserController");
        }

        /// <summary>
        /// Initializes a new instance of the UserController_Accessor class
        /// </summary>
        /// <param name="privateObject">Object to create accessor from</param>
        public UserController_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) :
                base(privateObject)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of array to create accessor from
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                // All accessors of this class share this one PrivateType, since it is stored in a
                // static field.
                return m_privateType;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets a shadow class accessor.
        /// </summary>
        /// <param name="target">Object to accessor from</param>
        /// <returns>Accessor object</returns>
        public static UserController_Accessor AttachShadow(object target)
        {
            // The target must be a UserController instance. It is wrapped with the UserController
            // type resolved above, so private member lookups start at that class.
            return new UserController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, SPM.Web.Areas.Admin.Controllers.UserController_Accessor.m_privateType));
        }

        /// <summary>
        /// A shadow version of ChangePass
        /// </summary>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ChangePass@0")]
        public ActionResult ChangePass()
        {
            // An empty type array selects the parameterless ChangePass. Without it, the lookup
            // could not tell this method from the one-argument overload.
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // The result is cast to ActionResult. A target return type not derived from
            // ActionResult fails here at run time with InvalidCastException.
            return (ActionResult)this.m_privateObject.Invoke("ChangePass", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of ChangePass
        /// </summary>
        /// <param name="cpmodel">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ChangePass@1")]
        public ActionResult ChangePass(SPM.Web.Areas.Admin.Models.ChangePasswordModel cpmodel)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            // parameterTypes and args are matched by position. Each type entry must equal the
            // declared parameter type, or the reflective lookup finds no method.
            parameterTypes[0] = typeof(SPM.Web.Areas.Admin.Models.ChangePasswordModel);
            args[0] = cpmodel;
            return (ActionResult)this.m_privateObject.Invoke("ChangePass", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of UpdateProfile
        /// </summary>
        /// <param name="uname">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateProfile@1")]
        public ActionResult UpdateProfile(string uname)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            // Both UpdateProfile overloads carry the same "UpdateProfile@1" tag. Only this type
            // entry (string versus UpdateModel) decides which one runs.
            parameterTypes[0] = typeof(string);
            args[0] = uname;
            return (ActionResult)this.m_privateObject.Invoke("UpdateProfile", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of UpdateProfile
        /// </summary>
        /// <param name="umodel">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateProfile@1")]
        public ActionResult UpdateProfile(SPM.Web.Areas.Admin.Models.UpdateModel umodel)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            // A null umodel still reaches the UpdateModel overload, because the type array picks
            // the overload, not the runtime argument.
            parameterTypes[0] = typeof(SPM.Web.Areas.Admin.Models.UpdateModel);
            args[0] = umodel;
            return (ActionResult)this.m_privateObject.Invoke("UpdateProfile", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of DetailInforUser
        /// </summary>
        /// <param name="id">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DetailInforUser@1")]
        public ActionResult DetailInforUser(int id)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(int);
            // The int is boxed into the object array and unboxed by Invoke for the target method.
            args[0] = id;
            return (ActionResult)this.m_privateObject.Invoke("DetailInforUser", parameterTypes, args);
        }

        /// <summary>
        /// A shadow version of Index2
        /// </summary>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Index2@0")]
        public ActionResult Index2()
        {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // Lookup is by name only, so renaming Index2 in the controller breaks this call at run
            // time.
            return (ActionResult)this.m_privateObject.Invoke("Index2", parameterTypes, args);
        }

        /// <summary>
        /// A shadow version of List
        /// </summary>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("List@0")]
        public ActionResult List()
        {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (ActionResult)this.m_privateObject.Invoke("List", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of SearchingUser
        /// </summary>
        /// <param name="slum">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SearchingUser@1")]
        public ActionResult SearchingUser(SearchListUserModel slum)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(SearchListUserModel);
            // The argument is passed by reference, so changes the action makes to slum are visible
            // to the caller afterwards.
            args[0] = slum;
            return (ActionResult)this.m_privateObject.Invoke("SearchingUser", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of Detail
        /// </summary>
        /// <param name="id">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Detail@1")]
        public ActionResult Detail(int id)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(int);
            args[0] = id;
            return (ActionResult)this.m_privateObject.Invoke("Detail", parameterTypes, args);
        }

        /// <summary>
        /// A shadow version of Create
        /// </summary>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Create@0")]
        public ActionResult Create()
        {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // The empty type array keeps this call apart from Create(AddUserModel).
            return (ActionResult)this.m_privateObject.Invoke("Create", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of Create
        /// </summary>
        /// <param name="user">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Create@1")]
        public ActionResult Create(AddUserModel user)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            // A null user still reaches the AddUserModel overload, since the declared type entry,
            // not the argument, chooses it.
            parameterTypes[0] = typeof(AddUserModel);
            args[0] = user;
            return (ActionResult)this.m_privateObject.Invoke("Create", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of Edit
        /// </summary>
        /// <param name="id">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Edit@1")]
        public ActionResult Edit(int id)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(int);
            // Picks Edit(int). The EditUserModel overload below shares the "Edit@1" tag and is
            // told apart only by its type entry.
            args[0] = id;
            return (ActionResult)this.m_privateObject.Invoke("Edit", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of Edit
        /// </summary>
        /// <param name="userModel">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Edit@1")]
        public ActionResult Edit(EditUserModel userModel)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(EditUserModel);
            args[0] = userModel;
            return (ActionResult)this.m_privateObject.Invoke("Edit", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of Delete
        /// </summary>
        /// <param name="id">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@1")]
        public ActionResult Delete(Nullable<int> id)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            // typeof(Nullable<int>) is the only thing that separates this Delete from Delete(int).
            // A null id is boxed to a null argument, which the nullable parameter accepts.
            parameterTypes[0] = typeof(Nullable<int>);
            args[0] = id;
            return (ActionResult)this.m_privateObject.Invoke("Delete", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of Delete
        /// </summary>
        /// <param name="id">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@1")]
        public ActionResult Delete(int id)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            // Selects the plain int overload. Using typeof(Nullable<int>) here would route the
            // call to the other Delete.
            parameterTypes[0] = typeof(int);
            args[0] = id;
            return (ActionResult)this.m_privateObject.Invoke("Delete", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of ComputeHash
        /// </summary>
        /// <param name="input">An argument</param>
        /// <param name="algorithm">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ComputeHash@2")]
        public string ComputeHash(string input, HashAlgorithm algorithm)
        {
            Type[] parameterTypes = new Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(string);
            // Input comes first and algorithm second, in the order of the target signature.
            // Swapping the entries makes the lookup fail.
            parameterTypes[1] = typeof(HashAlgorithm);
            args[0] = input;
            args[1] = algorithm;
            // A null return from the target passes through the string cast as null.
            return (string)this.m_privateObject.Invoke("ComputeHash", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of CheckDuplicateEmail
        /// </summary>
        /// <param name="email">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CheckDuplicateEmail@1")]
        public JsonResult CheckDuplicateEmail(string email)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(string);
            args[0] = email;
            // The result must be a JsonResult, since a plain ActionResult from the target would
            // make this cast throw.
            return (JsonResult)this.m_privateObject.Invoke("CheckDuplicateEmail", parameterTypes, args);
        }

        /// <summary>
        /// A shadow version of Import
        /// </summary>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Import@0")]
        public ActionResult Import()
        {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (ActionResult)this.m_privateObject.Invoke("Import", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of Import
        /// </summary>
        /// <param name="excelFile">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Import@1")]
        public ActionResult Import(HttpPostedFileBase excelFile)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(HttpPostedFileBase);
            args[0] = excelFile;
            // The declared type must stay HttpPostedFileBase even when a test passes a derived
            // mock. A derived type here would not match the target's parameter.
            return (ActionResult)this.m_privateObject.Invoke("Import", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of checkDupEmailFromXLS
        /// </summary>
        /// <param name="a">An argument</param>
        /// <param name="n">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("checkDupEmailFromXLS@2")]
        public int checkDupEmailFromXLS(string[] a, int n)
        {
            Type[] parameterTypes = new Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(string[]);
            parameterTypes[1] = typeof(int);
            args[0] = a;
            args[1] = n;
            // Unboxing to int throws if the target returns null or a type other than int.
            return (int)this.m_privateObject.Invoke("checkDupEmailFromXLS", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of checkFormatEmailFromXLS
        /// </summary>
        /// <param name="a">An argument</param>
        /// <param name="n">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("checkFormatEmailFromXLS@2")]
        public int checkFormatEmailFromXLS(string[] a, int n)
        {
            Type[] parameterTypes = new Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(string[]);
            parameterTypes[1] = typeof(int);
            args[0] = a;
            args[1] = n;
            // Same int unboxing rule as the other XLS checks. The type array order is string[]
            // then int.
            return (int)this.m_privateObject.Invoke("checkFormatEmailFromXLS", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of checkPhoneNumber
        /// </summary>
        /// <param name="b">An argument</param>
        /// <param name="n">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("checkPhoneNumber@2")]
        public int checkPhoneNumber(string[] b, int n)
        {
            Type[] parameterTypes = new Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(string[]);
            parameterTypes[1] = typeof(int);
            args[0] = b;
            args[1] = n;
            // The string[] argument is passed by reference, so the target can alter the caller's
            // array.
            return (int)this.m_privateObject.Invoke("checkPhoneNumber", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of checklenghofPass
        /// </summary>
        /// <param name="c">An argument</param>
        /// <param name="n">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("checklenghofPass@2")]
        public int checklenghofPass(string[] c, int n)
        {
            Type[] parameterTypes = new Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(string[]);
            parameterTypes[1] = typeof(int);
            args[0] = c;
            args[1] = n;
            // The n argument is boxed by value, so changes the target makes to it are not seen by
            // the caller.
            return (int)this.m_privateObject.Invoke("checklenghofPass", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of checkDupEmailFormData
        /// </summary>
        /// <param name="a">An argument</param>
        /// <param name="n">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("checkDupEmailFormData@2")]
        public int checkDupEmailFormData(string[] a, int n)
        {
            Type[] parameterTypes = new Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(string[]);
            parameterTypes[1] = typeof(int);
            args[0] = a;
            args[1] = n;
            // The int return is unboxed, so the target must keep an int return type.
            return (int)this.m_privateObject.Invoke("checkDupEmailFormData", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of UserDetail
        /// </summary>
        /// <param name="userId">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserDetail@1")]
        public ActionResult UserDetail(int userId)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(int);
            args[0] = userId;
            // userId is boxed as int; the type entry must stay int to match.
            return (ActionResult)this.m_privateObject.Invoke("UserDetail", parameterTypes, args);
        }
        #endregion

        #region Properties
        /// <summary>
        /// A shadow version of ctx
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ctx")]
        public SPM.Entities.SPMDataClassDataContext ctx
        {
            get
            {
                // The field is read by name at run time. Renaming ctx in the controller still
                // compiles but fails here on first access.
                return (SPM.Entities.SPMDataClassDataContext)this.m_privateObject.GetField("ctx");
            }
            set
            {
                // This overwrites the controller's own field, so a test can set its data context
                // before calling an action.
                this.m_privateObject.SetField("ctx", value);
            }
        }

        /// <summary>
        /// A shadow version of userManager
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("userManager")]
        public SPM.DAOs.IManager.IUserManagement userManager
        {
            get
            {
                // Same by-name rule as ctx. The cast throws if the field's runtime object does not
                // implement IUserManagement.
                return (SPM.DAOs.IManager.IUserManagement)this.m_privateObject.GetField("userManager");
            }
            set
            {
                // Setting this lets a test supply its own IUserManagement before an action runs.
                this.m_privateObject.SetField("userManager", value);
            }
        }

        /// <summary>
        /// A shadow version of proManager
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("proManager")]
        public SPM.DAOs.IManager.IProjectManagement proManager
        {
            get
            {
                return (SPM.DAOs.IManager.IProjectManagement)this.m_privateObject.GetField("proManager");
            }
            set
            {
                // Setting this lets a test supply its own IProjectManagement before an action
                // runs.
                this.m_privateObject.SetField("proManager", value);
            }
        }

        /// <summary>
        /// A shadow version of viewModel
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("viewModel")]
        public SPM.Web.Areas.Admin.Models.SearchListUserModel viewModel
        {
            get
            {
                // This returns the controller's current viewModel object itself, so changes to it
                // affect later actions on the same controller.
                return (SPM.Web.Areas.Admin.Models.SearchListUserModel)this.m_privateObject.GetField("viewModel");
            }
            set
            {
                this.m_privateObject.SetField("viewModel", value);
            }
        }

        /// <summary>
        /// A shadow version of a
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("a")]
        public string[] a
        {
            get
            {
                // The field is read untyped. A null value passes through both casts unchanged, so
                // callers must expect a null array when the field is unset.
                object res = this.m_privateObject.GetField("a");
                if ((res == null))
                {
                    res = ((string[])(res));
                }
                // This cast throws InvalidCastException if the field ever holds something other
                // than a string[].
                return ((string[])(res));
            }
            set
            {
                this.m_privateObject.SetField("a", value);
            }
        }

        /// <summary>
        /// A shadow version of b
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("b")]
        public string[] b
        {
            get
            {
                // As with a, an unset field comes back as null.
                object res = this.m_privateObject.GetField("b");
                if ((res == null))
                {
                    res = ((string[])(res));
                }
                return ((string[])(res));
            }
            set
            {
                this.m_privateObject.SetField("b", value);
            }
        }

        /// <summary>
        /// A shadow version of c
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("c")]
        public string[] c
        {
            get
            {
                // As with a, an unset field comes back as null.
                object res = this.m_privateObject.GetField("c");
                if ((res == null))
                {
                    res = ((string[])(res));
                }
                return ((string[])(res));
            }
            set
            {
                this.m_privateObject.SetField("c", value);
            }
        }

        /// <summary>
        /// A shadow version of n
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("n")]
        public int n
        {
            get
            {
                // The value is unboxed straight to int, with no null check like the array
                // properties have.
                return (int)this.m_privateObject.GetField("n");
            }
            set
            {
                this.m_privateObject.SetField("n", value);
            }
        }
        #endregion
    }
}
