/*
 * Lets tests call the actions and the ComputeHash helper of SPM.Web's Student UserController, and
 * read or write its ctx, userManager and proManager fields, by reflection on one wrapped
 * controller. The static constructor resolves the controller type, and AttachShadow or the
 * constructor binds an instance. The base BaseController_Accessor gives access to SetNotification
 * on the same object. Methods are forwarded with Invoke, which picks an overload by the declared
 * types in type_array; fields are read and written directly with GetField and SetField.
 */
namespace SPM.Web.Areas.Student.Controllers
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.DAOs.IManager;
    using SPM.Entities;
    using SPM.Web.Areas.Admin.Models;
    using SPM.Web.Controllers;
    using System;
    using System.Security.Cryptography;
    using System.Web.Mvc;


    [ShadowingAttribute("SPM.Web.Areas.Student.Controllers.UserController")]
    public class UserController_Accessor : BaseController_Accessor
    {

        /// <summary>
        /// Hides the PrivateType of BaseController_Accessor, so members declared here resolve
        /// against UserController.
        /// </summary>
        protected static PrivateType m_privateType;

        static UserController_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Student.Controllers.UserController");
        }


        public UserController_Accessor(PrivateObject a)
            : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static UserController_Accessor AttachShadow(object a)
        {
            return new UserController_Accessor(new PrivateObject(a, m_privateType));
        }


        /// <summary>
        /// Returns whatever ActionResult the action produced; a test can cast it further, for
        /// example to ViewResult or RedirectToRouteResult, to check it.
        /// </summary>
        [ShadowingAttribute("Index@0")]
        public ActionResult Index()
        {
            Type[] type_array = new Type[0];
            object[] object_array = new object[0];
            return ((ActionResult)(m_privateObject.Invoke("Index", type_array, object_array)));
        }


        /// <summary>
        /// ChangePass has two overloads, and the empty type array selects the one without
        /// parameters.
        /// </summary>
        [ShadowingAttribute("ChangePass@0")]
        public ActionResult ChangePass()
        {
            Type[] type_array = new Type[0];
            object[] object_array = new object[0];
            return ((ActionResult)(m_privateObject.Invoke("ChangePass", type_array, object_array)));
        }

        [ShadowingAttribute("ChangePass@1")]
        public ActionResult ChangePass(SPM.Web.Areas.Student.Models.ChangePasswordModel cpmodel)
        {
            Type[] type_array = new Type[1];
            object[] object_array = new object[1];
            // The declared type, not cpmodel's runtime type, picks the overload, so passing null
            // still reaches the ChangePass that takes the model.
            type_array[0] = typeof(SPM.Web.Areas.Student.Models.ChangePasswordModel);
            object_array[0] = cpmodel;
            return ((ActionResult)(m_privateObject.Invoke("ChangePass", type_array, object_array)));
        }


        [ShadowingAttribute("UpdateProfile@1")]
        public ActionResult UpdateProfile(string uname)
        {
            Type[] type_array = new Type[1];
            object[] object_array = new object[1];
            type_array[0] = typeof(string);
            object_array[0] = uname;
            return ((ActionResult)(m_privateObject.Invoke("UpdateProfile", type_array, object_array)));
        }

        /// <summary>
        /// Both UpdateProfile wrappers carry the tag UpdateProfile@1 because each takes one
        /// parameter; they differ only in type_array, with typeof(string) above and
        /// typeof(UpdateModel) here.
        /// </summary>
        [ShadowingAttribute("UpdateProfile@1")]
        public ActionResult UpdateProfile(UpdateModel umodel)
        {
            Type[] type_array = new Type[1];
            object[] object_array = new object[1];
            type_array[0] = typeof(UpdateModel);
            object_array[0] = umodel;
            return ((ActionResult)(m_privateObject.Invoke("UpdateProfile", type_array, object_array)));
        }


        /// <summary>
        /// Forwards both arguments in order. The HashAlgorithm instance belongs to the caller, and
        /// this wrapper neither creates nor disposes it.
        /// </summary>
        [ShadowingAttribute("ComputeHash@2")]
        public string ComputeHash(string input, HashAlgorithm algorithm)
        {
            Type[] type_array = new Type[2];
            object[] object_array = new object[2];
            type_array[0] = typeof(string);
            type_array[1] = typeof(HashAlgorithm);
            object_array[0] = input;
            object_array[1] = algorithm;
            return ((string)(m_privateObject.Invoke("ComputeHash", type_array, object_array)));
        }


        [ShadowingAttribute("UserDetail@1")]
        public ActionResult UserDetail(int userId)
        {
            Type[] type_array = new Type[1];
            object[] object_array = new object[1];
            type_array[0] = typeof(int);
            object_array[0] = userId;
            return ((ActionResult)(m_privateObject.Invoke("UserDetail", type_array, object_array)));
        }


        /// <summary>
        /// Field accessors use GetField and SetField instead of Invoke, because they target the
        /// controller field named ctx rather than a method.
        /// </summary>
        [ShadowingAttribute("ctx")]
        public SPMDataClassDataContext ctx
        {
            get
            {
                return ((SPMDataClassDataContext)(m_privateObject.GetField("ctx")));
            }
            set
            {
                // Writes straight into the field, so a test can put its own data context in place
                // before calling an action that reads ctx.
                m_privateObject.SetField("ctx", value);
            }
        }

        [ShadowingAttribute("userManager")]
        public IUserManagement userManager
        {
            get
            {
                return ((IUserManagement)(m_privateObject.GetField("userManager")));
            }
            set
            {
                // Setting userManager, or proManager below, lets a test put in any IUserManagement
                // or IProjectManagement implementation, such as a stub, before running an action.
                m_privateObject.SetField("userManager", value);
            }
        }

        [ShadowingAttribute("proManager")]
        public IProjectManagement proManager
        {
            get
            {
                return ((IProjectManagement)(m_privateObject.GetField("proManager")));
            }
            set
            {
                m_privateObject.SetField("proManager", value);
            }
        }
    }
}
