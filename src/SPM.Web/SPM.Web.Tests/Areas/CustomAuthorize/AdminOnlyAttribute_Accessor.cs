namespace SPM.Web.Areas.CustomAuthorize
{
    using System;
    using System.Linq;
    using System.Security.Principal;
    using SPM.DAOs;
    using SPM.Entities;
    using System.Web.Mvc;


    /// <summary>
    /// This class is used for testing and contains a Shadow Type for
    /// SPM.Web.Areas.CustomAuthorize.AdminOnlyAttribute
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.CustomAuthorize.AdminOnlyAttribute")]
    public class AdminOnlyAttribute_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        #region Fields
        /// <summary>
        /// This is a PrivateType used to access members hidden via shadowing
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes static members of the AdminOnlyAttribute_Accessor class
        /// </summary>
        static AdminOnlyAttribute_Accessor()
        {
            // The attribute type is bound by assembly display name and full type name. Renaming it
            // or its namespace shows up only when this accessor is first touched.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.CustomAuthorize.AdminOnlyAttribute");
        }

        /// <summary>
        /// Initializes a new instance of the AdminOnlyAttribute_Accessor class
        /// </summary>
        /// <param name="privateObject">Object to create accessor from</param>
        public AdminOnlyAttribute_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) :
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
        public static AdminOnlyAttribute_Accessor AttachShadow(object target)
        {
            // The target must be an AdminOnlyAttribute instance for the private member lookups to
            // succeed.
            return new AdminOnlyAttribute_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// A shadow method of AuthorizeCore
        /// </summary>
        /// <param name="httpContext">An argument</param>
        /// <returns>A method specific member</returns>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AuthorizeCore@1")]
        public bool AuthorizeCore(System.Web.HttpContextBase httpContext)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(System.Web.HttpContextBase);
            args[0] = httpContext;
            // The result is unboxed to bool, so the target must return bool. Any other return type
            // throws here at run time.
            return (bool)this.m_privateObject.Invoke("AuthorizeCore", parameterTypes, args);
        }

        /// <summary>
        /// A shadow method of HandleUnauthorizedRequest
        /// </summary>
        /// <param name="filterContext">An argument</param>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HandleUnauthorizedRequest@1")]
        public void HandleUnauthorizedRequest(System.Web.Mvc.AuthorizationContext filterContext)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(System.Web.Mvc.AuthorizationContext);
            args[0] = filterContext;
            // The target returns void, so the value from Invoke is discarded. Its effect can only
            // be seen through filterContext, such as its Result.
            this.m_privateObject.Invoke("HandleUnauthorizedRequest", parameterTypes, args);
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
                // ctx is read by name at run time; renaming the field breaks this only when the
                // accessor runs.
                return (SPM.Entities.SPMDataClassDataContext)this.m_privateObject.GetField("ctx");
            }
            set
            {
                // This replaces the attribute's field, so a test can set the data context used by
                // AuthorizeCore.
                this.m_privateObject.SetField("ctx", value);
            }
        }
        #endregion
    }
}
