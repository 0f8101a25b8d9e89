/*
 * Lets tests call the faculty UserController's non-public actions and reach its private fields
 * through MSTest's reflection helpers. A static PrivateType resolves the controller type once.
 * AttachShadow wraps an existing controller in a PrivateObject, which the constructor hands to the
 * base accessor, and every member below works through that inherited m_privateObject. Each method
 * wrapper fills parallel arrays of parameter types and arguments, calls Invoke by name and casts
 * the result back. The field properties read or replace the controller's ctx and manager fields.
 */
namespace SPM.Web.Areas.Faculty.Controllers
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.DAOs.IManager;
    using SPM.Entities;
    using SPM.Web.Areas.Admin.Models;
    using SPM.Web.Areas.Faculty.Models;
    using System.Security.Cryptography;
    using System.Web.Mvc;

    
    [ShadowingAttribute("SPM.Web.Areas.Faculty.Controllers.UserController")]
    public class UserController_Accessor : global::SPM.Web.Controllers.BaseController_Accessor
    {
        
        protected static PrivateType m_privateType;
        
        static UserController_Accessor()
        {
            // The lookup uses the full assembly display name plus the type name, so both must
            // match the built SPM.Web assembly for the type to be found when the class is first
            // used.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Controllers.UserController");
        }
        
        public UserController_Accessor(PrivateObject a) : 
                base(a)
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
            return new global::SPM.Web.Areas.Faculty.Controllers.UserController_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// The text after @ in each tag is the parameter count, as in Index@0 and ComputeHash@2;
        /// empty arrays select the parameterless overload.
        /// </summary>
        [ShadowingAttribute(@"Index@0")]
        public ActionResult Index()
        {
            object[] args = new object[0];
            System.Type[] paramTypes = new System.Type[0];
            return ((ActionResult)(m_privateObject.Invoke("Index", paramTypes, args)));
        }
        
        [ShadowingAttribute(@"ChangePass@0")]
        public ActionResult ChangePass()
        {
            object[] args = new object[0];
            System.Type[] paramTypes = new System.Type[0];
            return ((ActionResult)(m_privateObject.Invoke("ChangePass", paramTypes, args)));
        }
        
        /// <summary>
        /// Declaring ChangePasswordModel in paramTypes picks this overload over the parameterless
        /// ChangePass. It still works when cpmodel is null, because matching uses paramTypes and
        /// not the runtime type of the argument.
        /// </summary>
        [ShadowingAttribute(@"ChangePass@1")]
        public ActionResult ChangePass(ChangePasswordModel cpmodel)
        {
            object[] args = new object[1];
            System.Type[] paramTypes = new System.Type[1];
            paramTypes[0] = typeof(ChangePasswordModel);
            args[0] = cpmodel;
            return ((ActionResult)(m_privateObject.Invoke("ChangePass", paramTypes, args)));
        }
        
        [ShadowingAttribute(@"UpdateProfile@1")]
        public ActionResult UpdateProfile(string uname)
        {
            object[] args = new object[1];
            System.Type[] paramTypes = new System.Type[1];
            paramTypes[0] = typeof(string);
            args[0] = uname;
            return ((ActionResult)(m_privateObject.Invoke("UpdateProfile", paramTypes, args)));
        }
        
        /// <summary>
        /// Both UpdateProfile wrappers carry the tag UpdateProfile@1, so Invoke tells them apart
        /// only through paramTypes: string above and UpdateModel here.
        /// </summary>
        [ShadowingAttribute(@"UpdateProfile@1")]
        public ActionResult UpdateProfile(UpdateModel umodel)
        {
            object[] args = new object[1];
            System.Type[] paramTypes = new System.Type[1];
            paramTypes[0] = typeof(UpdateModel);
            args[0] = umodel;
            return ((ActionResult)(m_privateObject.Invoke("UpdateProfile", paramTypes, args)));
        }
        
        [ShadowingAttribute(@"ComputeHash@2")]
        public string ComputeHash(string input, HashAlgorithm algorithm)
        {
            // The two arrays are index-aligned: slot 0 holds the string and its type, and slot 1
            // holds the HashAlgorithm instance, which is forwarded as given.
            object[] args = new object[2];
            System.Type[] paramTypes = new System.Type[2];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(HashAlgorithm);
            args[0] = input;
            args[1] = algorithm;
            return ((string)(m_privateObject.Invoke("ComputeHash", paramTypes, args)));
        }
        
        [ShadowingAttribute(@"UserDetail@1")]
        public ActionResult UserDetail(int userId)
        {
            object[] args = new object[1];
            System.Type[] paramTypes = new System.Type[1];
            paramTypes[0] = typeof(int);
            args[0] = userId;
            return ((ActionResult)(m_privateObject.Invoke("UserDetail", paramTypes, args)));
        }

        /// <summary>
        /// GetField and SetField work on the controller's private ctx field by name, so a replaced
        /// context is what later calls on the same wrapped controller see.
        /// </summary>
        [ShadowingAttribute(@"ctx")]
        public SPMDataClassDataContext ctx
        {
            get
            {
                return ((SPMDataClassDataContext)(m_privateObject.GetField("ctx")));
            }
            set
            {
                m_privateObject.SetField("ctx", value);
            }
        }
        
        /// <summary>
        /// SetField replaces the manager the wrapped controller holds, so a test can put in any
        /// IUserManagement implementation before invoking an action on the same instance.
        /// </summary>
        [ShadowingAttribute(@"userManager")]
        public IUserManagement userManager
        {
            get
            {
                return ((IUserManagement)(m_privateObject.GetField("userManager")));
            }
            set
            {
                m_privateObject.SetField("userManager", value);
            }
        }
        
        [ShadowingAttribute(@"proManager")]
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
